/*
 * Maintains the lines of a supplier order: it loads the order's detail from PostgreSQL functions
 * into the grid, lets the user edit assigned codes, brands, quantities and costs, and writes them
 * back. Loading first generates temporary product codes when a line lacks one, then colours rows
 * and cells to show whether codes exist and whether the two brands agree. Guardar sends every row
 * to sp_actualiza_detalle_pedido inside one transaction on the shared connection. Procesar
 * validates the assigned codes, checks authorization and hands the rows to a BackgroundWorker that
 * writes each row in its own transaction on a second connection. The worker and FormClosing share
 * bCerrarAlTerminar, so a close requested during a run takes effect after the worker ends.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galnelin.Bodega.V2.Busqueda;
using Galnelin.Bodega.V2.Pedidos.DataSet;
using Galnelin.Core;
using static Galnelin.Core.Tools;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Core.Clases.CajaDialogo;

namespace Galnelin.Bodega.V2.Pedidos.Pantallas
{
    public partial class frmMantenimientoPedidoAportaciones : Form
    {
        /// <summary>
        /// Shared connection for every query run on the UI thread; each method opens it on demand
        /// when it is not open. The background process builds its own connection from this one's
        /// connection string and password instead of using it.
        /// </summary>
        PgSqlConnection pscConnection;
        /// <summary>
        /// Branch code passed to the product lookup form, to the authorization check and to the
        /// password dialog in Procesar.
        /// </summary>
        string sSucursal;
        /// <summary>
        /// Logged-in user whose CodigoEmpleado goes to temporary-code generation, the tariff update
        /// and the authorization check.
        /// </summary>
        Galnelin.Core.Users_Login.UsersLogin UserLoginActual;
        /// <summary>
        /// Built once in the constructor and shown modally each time F2 is pressed on Codigo
        /// Asignado, so the same instance is reused across lookups and its CodigoProducto is read
        /// after OK.
        /// </summary>
        frmConsultaProducto frmConsultaProducto_;
        /// <summary>
        /// Set by FormClosing when the user cancels a running process; RunWorkerCompleted reads it
        /// to close the form once the worker has stopped.
        /// </summary>
        bool bCerrarAlTerminar = false;
        public frmMantenimientoPedidoAportaciones(PgSqlConnection pConnection , string pSucursal, Galnelin.Core.Users_Login.UsersLogin pUserLogin)
        {
            // This property is static, so it turns off the cross-thread check for every control in
            // the process. The worker reads grProductos.Rows, the row cells and txtproveedor.Text
            // directly from its own thread.
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            pscConnection = pConnection;
            UserLoginActual = pUserLogin;
            sSucursal = pSucursal;
            frmConsultaProducto_ = new frmConsultaProducto(pscConnection,sSucursal,TipoFacturacion.Credito,pUserLogin);

            //Cargar marca de productos
            PgSqlDataAdapter dtaAdapter = new PgSqlDataAdapter(new PgSqlCommand("select marca from producto_marcas order by marca ASC", pscConnection));
            // The brands fill dataSet11.marcas, the table behind both hidden combos cmboxMarca and
            // ultraCombo1, which the designer sets as editors of the Marca Pedido and Marca
            // Producto columns; ordering by marca gives an alphabetical dropdown.
            dtaAdapter.Fill(this.dataSet11.marcas);

            //Cargar Origenes de productos
            CargarPaisesOrigenProducto(); glArancelNuevo.EditValue = 0;
        }

        /// <summary>
        /// Clears the progress text left by a previous run before reloading; pressing Enter in
        /// txtpedido reloads without clearing it.
        /// </summary>
        private void btncargar_Click(object sender, EventArgs e)
        {
            lblProcesando.Text = "";
            cargar_data();
        }
        #region PAIS ORIGEN
        /// <summary>
        /// Refills dtPaisesOrigen, which bsPaisesOrigenProducto exposes to the glArancelNuevo
        /// lookup with origenid as value and descripcion as display text. Clearing first keeps
        /// repeated calls from appending duplicate origins; a failed query shows its message
        /// instead of throwing.
        /// </summary>
        private void CargarPaisesOrigenProducto()
        {
            if (pscConnection.State != ConnectionState.Open) pscConnection.Open();
            PgSqlCommand cmdPaisesOrigenProducto = new PgSqlCommand("SELECT * FROM punto_reorden.ft_view_pais_origen_productos();", pscConnection);

            try
            {
                dsPaisesOrigenProducto1.dtPaisesOrigen.Clear();
                new PgSqlDataAdapter(cmdPaisesOrigenProducto).Fill(dsPaisesOrigenProducto1.dtPaisesOrigen);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error(ex.Message);
            }
        }
        #endregion
        #region cargar data
        /// <summary>
        /// Rebuilds the grid for the order typed in txtproveedor and txtpedido, both trimmed. Step
        /// one asks verifica_codigo_producto_vacio whether any line has no product code and, if so,
        /// warns and calls sp_asigna_temporal_t_pedido_v2 with the employee code. A failure there
        /// rolls back and skips the reload, leaving the grid as it was. Step two clears the
        /// dataset, refills it and walks every row to set colours and which cells can be edited.
        /// </summary>
        private void cargar_data()
        {
            if (pscConnection.State != ConnectionState.Open)pscConnection.Open();

            bool bContinuar = true;

            PgSqlCommand ExisteCodigoTemporalVacio = new PgSqlCommand("select * from aportaciones.verifica_codigo_producto_vacio(:p_proveedor, :p_pedido)", pscConnection);
            ExisteCodigoTemporalVacio.Parameters.Add("p_proveedor", PgSqlType.VarChar).Value = txtproveedor.Text.Trim();
            ExisteCodigoTemporalVacio.Parameters.Add("p_pedido", PgSqlType.VarChar).Value = txtpedido.Text.Trim();
            // ExecuteScalar returns the function's first column; Convert.ToBoolean turns it into
            // the yes or no answer that decides whether temporary codes are generated.
            if (Convert.ToBoolean(ExisteCodigoTemporalVacio.ExecuteScalar()))
            {
                //avisar que se crearan codigos temporales
                 AlertasSistema.Warning("El sistema generará automáticamente los códigos temporales para los productos sin código de producto");

                //crear los codigos temporales
                PgSqlCommand cmdCodigosTemporales = new PgSqlCommand("select * from aportaciones.sp_asigna_temporal_t_pedido_v2(:p_proveedor, :p_pedido, :p_codigo_empleado)", pscConnection);
                cmdCodigosTemporales.Parameters.Add("p_proveedor", PgSqlType.VarChar).Value = txtproveedor.Text.Trim();
                cmdCodigosTemporales.Parameters.Add("p_pedido", PgSqlType.VarChar).Value = txtpedido.Text.Trim();
                cmdCodigosTemporales.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = UserLoginActual.CodigoEmpleado;

                // The temporary-code call is bracketed by a transaction on the shared connection:
                // Commit on success, Rollback plus bContinuar = false on failure.
                PgSqlTransaction trCodigosTemporales = pscConnection.BeginTransaction();
                try
                {
                    // The converted result is discarded; only whether the call throws decides
                    // between commit and rollback.
                    Convert.ToBoolean(cmdCodigosTemporales.ExecuteScalar());
                    trCodigosTemporales.Commit();

                }
                catch (Exception ex)
                {
                    bContinuar = false;
                    trCodigosTemporales.Rollback();
                    AlertasSistema.Error("Error al crear códigos.\n" + ex.Message);
                }
            }

            // Reached only when no temporary codes were needed or their generation committed.
            if (bContinuar == true) //continuar
            {
                try
                {
                    // Clear empties every table of the dataset, so rows of a previous order never
                    // mix with the new one.
                    dsMantenimientoProductoAportaciones1.Clear();
                    // concatenacion joins seven text columns with || to feed the quick search in
                    // txtFiltros_ValueChanged. In PostgreSQL || with a NULL operand yields NULL,
                    // so a row where any of those seven is NULL has a NULL concatenacion.
                    PgSqlCommand cmd = new PgSqlCommand(@"select  oem ,
                                       codigoproducto ,
                                       codigoasignado ,
                                       descripcion ,
                                       marcapedido ,
                                       min ,
                                       max ,
                                       costo ,
                                       cantidadproductoporvehiculo ,
                                       detalleid ,
                                       esmayoriable ,
                                       unidaddeventa ,
                                       equivalente ,
                                       oemsecundario ,
                                       marcaproducto ,
                                       cantidad,
                                       es_reemplazo,
                                       oem||codigoproducto||codigoasignado||descripcion||marcapedido||marcaproducto||oemsecundario as concatenacion,
                                       oem_catalogo
                            from public.sp_devuelve_detalle_producto_aportaciones_v2(:p_proveedor, :p_pedido)", pscConnection);

                    cmd.Parameters.Add("p_proveedor", PgSqlType.VarChar).Value = txtproveedor.Text.Trim();
                    cmd.Parameters.Add("p_pedido", PgSqlType.VarChar).Value = txtpedido.Text.Trim();
                    PgSqlDataAdapter dta = new PgSqlDataAdapter(cmd);
                    dta.Fill(dsMantenimientoProductoAportaciones1.mantenimientoproductosaportaciones);
                    // detalleid stays in the row because both save paths send it as p_detalleid,
                    // but it is kept out of sight.
                    this.grProductos.DisplayLayout.Bands[0].Columns["detalleid"].Hidden = true;

                    //detalle ver si el codigo ya existe
                    string sCodigoProducto = "";
                    string sCodigoTemporal = "";
                    // Each row with an assigned code costs one sp_verifica_codigo call and one
                    // Producto lookup, so load time grows with the number of lines.
                    foreach (UltraGridRow row in this.grProductos.Rows)
                    {
                        //Verificar si el codigo asignado esta en la tabla productos
                        PgSqlCommand cmdVerificaCodigo = new PgSqlCommand("select * from public.sp_verifica_codigo(:p_codigo_asignado2)", pscConnection);
                        // Uses the cell's displayed text; an empty code skips both checks and
                        // keeps the default cell and selector colours.
                        string sCodigoAsignado = row.Cells["codigoasignado"].Text;
                        if (sCodigoAsignado != null && sCodigoAsignado != "")
                        {
                            cmdVerificaCodigo.Parameters.Add("p_codigo_asignado2", PgSqlType.VarChar).Value = sCodigoAsignado;
                            // A false answer from sp_verifica_codigo paints the assigned code
                            // light yellow; a true one leaves it unpainted.
                            if (!Convert.ToBoolean(cmdVerificaCodigo.ExecuteScalar()))
                            {
                                row.Cells["codigoasignado"].Appearance.BackColor = System.Drawing.Color.LightYellow;
                            }
                            //Mostrar si el producto existe en la tabla de productos
                            Producto p = new Producto(pscConnection);
                            // The row selector turns green when Producto finds the trimmed code
                            // and yellow when it does not; AfterCellUpdate resets and repaints
                            // this selector whenever the assigned code changes.
                            p.RecuperarRegistro(sCodigoAsignado.Trim());
                            if(p.Recuperado)
                            {
                                row.RowSelectorAppearance.BackColor = System.Drawing.Color.Green;
                            } else
                            {
                                row.RowSelectorAppearance.BackColor = System.Drawing.Color.Yellow;
                            }
                        }                        

                        //Ajustar la activacion de columnas si el codigoproducto es un codigo temporal
                        sCodigoProducto = row.Cells["codigoproducto"].Text;
                        if (!string.IsNullOrEmpty(sCodigoProducto))
                        {
                            // Only the first nine characters are compared, so "99-999999-0012"
                            // gives "99-999999" and matches; a code shorter than nine characters
                            // is compared whole.
                            sCodigoTemporal = sCodigoProducto.Length >= 9 ? sCodigoProducto.Substring(0, 9) : sCodigoProducto;
                            if (string.IsNullOrEmpty(sCodigoTemporal) || sCodigoTemporal == " 99-999999" || sCodigoTemporal == "" || sCodigoTemporal == " 99-999999 " || sCodigoTemporal == "99-999999-" || sCodigoTemporal == "99-999999")
                            {
                                // For such a code every cell of the row becomes editable except
                                // oem, which is set back to ActivateOnly inside the same loop, so
                                // it can take focus but not be edited.
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in this.grProductos.DisplayLayout.Bands[0].Columns)
                                {
                                    row.Cells[column.Key].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                                    row.Cells["oem"].Activation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                                }
                            }
                        } else
                        {
                            // With no product code at all, only the first nine cells by index are
                            // opened for editing, again leaving oem read-only.
                            for (int j = 0; j <= 8; j++)
                            {
                                row.Cells[j].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                                row.Cells["oem"].Activation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                            }
                        }
                        //verificar si el columna esta vacia entonces completar el checkbox como desactivado
                        if (row.Cells["esmayoriable"].Value == DBNull.Value) row.Cells["esmayoriable"].Value = false;

                        //Marcar celdas cuando la marca del producto en el pedido sea diferente
                        string sMarcaPedido = Convert.ToString((row.Cells["marcapedido"].Value));
                        string sMarcaProducto = Convert.ToString((row.Cells["marcaproducto"].Value));
                        // Convert.ToString maps DBNull to an empty string, so a line with both
                        // brands null compares equal and stays unpainted, while one null and one
                        // set turns both cells pink.
                        if (sMarcaPedido != sMarcaProducto)
                        {
                            row.Cells["marcaproducto"].Appearance.BackColor = System.Drawing.Color.Pink;
                            row.Cells["marcapedido"].Appearance.BackColor = System.Drawing.Color.Pink;
                        }

                        //Colorear descripcion cuando sea un reemplazo
                        if (Convert.ToBoolean(row.Cells["es_reemplazo"].Value))
                        {
                            // Sky blue matches the SkyBlue pictureBox5 shown beside the Es
                            // Reemplazo legend.
                            row.Cells["descripcion"].Appearance.BackColor = System.Drawing.Color.SkyBlue;
                        }
                    }
                    // Moves focus to the grid so the user can start editing straight after a load.
                    this.grProductos.Focus();
                }
                catch (Exception ex)
                {
                    // Any error while filling or colouring lands here with its source and stack
                    // trace; rows already filled stay in the grid.
                    MessageBox.Show("Error al ejecutar la consulta! fallo de coneccion\n" + ex.Message + ex.Source + ex.StackTrace, "GALNELIN", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }
        #endregion
        /// <summary>
        /// Skips saving when the button is disabled, which BloquearRecursos does while the
        /// background process runs.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            if (btnGuardar.Enabled) guardar_cambios();
        }

        private void txtproveedor_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtpedido_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }


        private void txtproveedor_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Enter in the provider box moves to the order box so both can be typed without the
            // mouse.
            if (e.KeyChar == 13)
            {
                txtpedido.Focus();
            }
        }

        private void txtpedido_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Enter in the order box loads the order, the same as Cargar except that lblProcesando
            // keeps its text.
            if (e.KeyChar == 13)
            {
                cargar_data();
                
            }

        }

        private void grProductos_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void grProductos_CellChange(object sender, CellEventArgs e)
        {
        }

        /// <summary>
        /// Runs before a committed edit reaches the row: e.NewValue is the candidate value and
        /// setting e.Cancel keeps the old one. Only codigoasignado can be vetoed; the numeric and
        /// brand cases repaint cells and always let the value through.
        /// </summary>
        private void grProductos_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            string columna = e.Cell.Column.Key;
            switch (columna)
            {
                case "codigoasignado": //ser usada para validar si el codigo existe, llamar al sp correspondiente
                    // The format check runs only when a value is present: clearing the cell skips
                    // it, and verifica_codigo then returns false for the empty string, so an
                    // emptied code is accepted without any prompt.
                    if (e.NewValue != null && e.NewValue != DBNull.Value)
                    {
                        if (!ValidarMarcaraProducto(e.NewValue.ToString().Trim()))
                        {
                            AlertasSistema.Error("El código de producto ingresado no es válido");
                            e.Cancel = true;
                            // Leaves the switch, so an invalid code never reaches the existence
                            // query.
                            break;
                        }
                    }
                    // When the code already exists the user decides: No cancels the edit, Yes lets
                    // it through and AfterCellUpdate then copies the product's description, brand,
                    // min, max, CV, mayoreable flag and cost into the row.
                    if (verifica_codigo(Convert.ToString(e.NewValue).Trim()))
                    {
                        if (MessageBox.Show("¡El código digitado ya existe en nuestro Inventario! \n\n¿Desea cargar su información originial?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        {
                            e.Cancel = true;
                        }
                    }
                    break;
                case "min":
                    // Zero, negative or cleared turns the cell red and a positive value turns it
                    // white; the edit is accepted either way, so red is only a warning for the
                    // user.
                    if (e.NewValue == DBNull.Value || Convert.ToInt32(e.NewValue) <= 0)
                    {
                        e.Cell.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        e.Cell.Appearance.BackColor = System.Drawing.Color.White;
                    }
                    break;
                case "max":
                    // Same rule as min: red for zero, negative or cleared, white otherwise, and
                    // the value is always kept.
                    if (e.NewValue == DBNull.Value || Convert.ToInt32(e.NewValue) <= 0)
                    {
                        e.Cell.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        e.Cell.Appearance.BackColor = System.Drawing.Color.White;
                    }
                    break;
                case "costo":
                    if (e.NewValue == DBNull.Value || Convert.ToInt32(e.NewValue) <= 0)
                    {
                        e.Cell.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        e.Cell.Appearance.BackColor = System.Drawing.Color.White;
                    }
                    break;
                case "cantidadproductoporvehiculo":
                    // CV follows the same red or white rule; Procesar later refuses to run while
                    // any row holds an explicit zero here.
                    if (e.NewValue == DBNull.Value || Convert.ToInt32(e.NewValue) <= 0)
                    {
                        e.Cell.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        e.Cell.Appearance.BackColor = System.Drawing.Color.White;
                    }
                    break;
                case "unidaddeventa":
                    // UV follows the same red or white rule and is also one of the three columns
                    // Procesar checks for zeros.
                    if (e.NewValue == DBNull.Value || Convert.ToInt32(e.NewValue) <= 0)
                    {
                        e.Cell.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        e.Cell.Appearance.BackColor = System.Drawing.Color.White;
                    }
                    break;
                // Compares the new order brand with the row's current product brand and paints
                // both cells pink when they differ, white when they match, keeping the pair
                // consistent with the colouring from cargar_data.
                case "marcapedido":
                    string sMarcaPedidoNueva = Convert.ToString(e.NewValue);
                    string sMarcaProducto = Convert.ToString(e.Cell.Row.Cells["marcaproducto"].Value);
                    if (sMarcaPedidoNueva != sMarcaProducto)
                    {
                        e.Cell.Appearance.BackColor = System.Drawing.Color.Pink;
                        e.Cell.Row.Cells["marcaproducto"].Appearance.BackColor = System.Drawing.Color.Pink;
                    }
                    else
                    {
                        e.Cell.Appearance.BackColor = System.Drawing.Color.White;
                        e.Cell.Row.Cells["marcaproducto"].Appearance.BackColor = System.Drawing.Color.White;
                    }
                    break;
                // Mirror of the marcapedido case: the new product brand is compared with the
                // current order brand and both cells are repainted together.
                case "marcaproducto":
                    string sMarcaPedido = Convert.ToString(e.Cell.Row.Cells["marcapedido"].Value);
                    string sMarcaProductoNueva = Convert.ToString(e.NewValue);
                    if (sMarcaPedido != sMarcaProductoNueva)
                    {
                        e.Cell.Appearance.BackColor = System.Drawing.Color.Pink;
                        e.Cell.Row.Cells["marcapedido"].Appearance.BackColor = System.Drawing.Color.Pink;
                    }
                    else
                    {
                        e.Cell.Appearance.BackColor = System.Drawing.Color.White;
                        e.Cell.Row.Cells["marcapedido"].Appearance.BackColor = System.Drawing.Color.White;
                    }
                    break;
            }
        }
        /// <summary>
        /// Accepts a code of at least 14 characters with '-' at zero-based positions 2 and 9;
        /// nothing else is checked. Example: "12-345678-9012" passes, "12345678901234" fails at
        /// position 2 and "12-345678-90" fails on length.
        /// </summary>
        private bool ValidarMarcaraProducto(string pCodigoProducto)
        {
            bool bMarcaraValida = false;
            if (pCodigoProducto.Length >= 14)
            {
                if (pCodigoProducto[2].ToString() == "-")
                {
                    if (pCodigoProducto[9].ToString() == "-")
                    {
                        bMarcaraValida = true;
                    }
                }
            }
            return bMarcaraValida;
        }
        /// <summary>
        /// Three gates stand before the worker starts: no row may hold an explicit zero in cost, UV
        /// or CV; every assigned code must be present, well formed, not temporary and free of the
        /// characters listed in validar_chars; and the user must confirm and pass the level 23
        /// authorization for the branch, directly or by password.
        /// </summary>
        private void ultraButton3_Click(object sender, EventArgs e)
        {
            if (btnProcesar.Enabled) //guardar cambios en la base de datos
            {
                int nuv_cv_pr_zero = 0;
                foreach (UltraGridRow row in grProductos.Rows)
                {
                    // Rows where any of the three cells is null are not counted here, so only
                    // explicit zeros block this gate.
                    if (row.Cells["cantidadproductoporvehiculo"].Value != DBNull.Value && row.Cells["costo"].Value != DBNull.Value && row.Cells["unidaddeventa"].Value != DBNull.Value)
                    {
                        int unidad_venta = Convert.ToInt32(row.Cells["unidaddeventa"].Value);
                        int cantidad_prod_por_veh = Convert.ToInt32(row.Cells["cantidadproductoporvehiculo"].Value);
                        decimal costo = Convert.ToDecimal(row.Cells["costo"].Value);
                        if (cantidad_prod_por_veh == 0 || costo == 0 || unidad_venta == 0)
                        {
                            nuv_cv_pr_zero++;
                        }
                    }
                }
                if (nuv_cv_pr_zero == 0)
                {
                    // blnCodigoVacio counts empty codes, iNum counts codes that look temporary,
                    // iNum2 and iNum3 flag a missing '-' at position 2 or 9, and indice reaches 0
                    // or more once any code contains a listed character.
                    int blnCodigoVacio = 0;
                    string scodigotipo = "";

                    //Variables para atrapar el error al crear el codigo asignado
                    int iNum = 0;
                    int iNum2 = 0;
                    int iNum3 = 0;
                    int indice = -1;

                    foreach (UltraGridRow row in grProductos.Rows)
                    {
                        scodigotipo = row.Cells["codigoasignado"].Text;
                        if (scodigotipo == "")
                        {
                            blnCodigoVacio++;
                        }
                        if (scodigotipo != "")
                        {
                            scodigotipo.Trim();
                            string cadena = scodigotipo;

                            // Runs to i == Length so a code too short to reach position 2 or 9 is
                            // flagged at that index instead of read. At i == 10 the string is cut
                            // to 10 and then to 2 characters; the bound reads the shortened
                            // length, so the loop ends there. Example: "99-999999-0012" passes
                            // both dash checks, then matches "99-999999-" and "99", adding 2 to
                            // iNum; "99-123456-0001" adds 1; "12-345678" flags iNum3 at i == 9.
                            for (int i = 0; i <= scodigotipo.Length; i++)
                            {
                                if (i == 2 && (i == scodigotipo.Length || scodigotipo[i] != '-'))
                                {
                                    iNum2 = 1;
                                }

                                if (i == 9 && (i == scodigotipo.Length || scodigotipo[i] != '-'))
                                {
                                    iNum3 = 1;
                                }

                                if (i >= 10)
                                {
                                    scodigotipo = scodigotipo.Substring(0, 10);
                                    if (scodigotipo == "99-999999-")
                                    {
                                        iNum++;
                                    }
                                    scodigotipo = scodigotipo.Substring(0, 2);
                                    if (scodigotipo == "99")
                                    {
                                        iNum++;
                                    }
                                }
                            }
                            // Any listed character in the code makes validar_chars return 0 or
                            // more, which blocks processing.
                            if(validar_chars(cadena) >= 0)
                            {
                                indice++;
                            }
                        }
                    }
                    // Warns about empty codes; this message and the ones below can appear one
                    // after another for the same click.
                    if (blnCodigoVacio > 0)
                    {
                        MessageBox.Show("Existen celdas de la columna Código Asignado en blanco, debe completarlas", "Mensaje", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }

                    if (iNum > 0)
                    {
                        MessageBox.Show("Ha ingresado un código temporal en la comlumna Código Asignado", "Mensaje", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }

                    if (iNum3 != 0 || iNum2 != 0)
                    {
                        MessageBox.Show("Uno de los códigos Asignados es un código no valido", "Mensaje", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }

                    // This closing error covers temporary, malformed and character problems but
                    // not empty codes, which get only the warning above.
                    if ((iNum > 0 || iNum2 != 0 || iNum3 != 0) || indice >= 0)
                    {
                        MessageBox.Show("No se puede procesar, hay errores en algunas columnas", "Error", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }

                    // Processing is offered only when all five counters are clean.
                    if (iNum <= 0 && iNum2 <= 0 && iNum3 <= 0 && blnCodigoVacio <= 0 && indice < 0)
                    {
                        if (MessageBox.Show("¿Realmente desea ejecutar esta acción?", "Confirmación", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            bool bPasaAutorizaciones = false;

                            try
                            {
                                // Checks the trimmed employee code at level 23 for the trimmed
                                // branch; without that level, frmValidarNivelAutorizacionConClave
                                // asks for a password at the same level and only OK lets
                                // processing run.
                                if (UserLoginActual.TieneAutorizacionEnEsteNivel(UserLoginActual.CodigoEmpleado.Trim(), 23, sSucursal.Trim()))
                                {
                                    bPasaAutorizaciones = true;
                                } else
                                {
                                    //Validar autorizacion con clave
                                    Galnelin.Core.Users_Login.frmValidarNivelAutorizacionConClave autorizacion_clave_nivel = new Galnelin.Core.Users_Login.frmValidarNivelAutorizacionConClave(pscConnection, 23, sSucursal);
                                    if (autorizacion_clave_nivel.ShowDialog() == DialogResult.OK)
                                    {
                                        bPasaAutorizaciones = true;
                                    } else
                                    {
                                        bPasaAutorizaciones = false;
                                    }
                                }
                                //Si pasa las autorizaciones ejecutar
                                if (bPasaAutorizaciones)
                                {
                                    // RunWorkerAsync returns at once; locking, writing and
                                    // reloading all happen from ProcesoSegundoPlano_DoWork, and
                                    // this handler simply ends.
                                    ProcesoSegundoPlano.RunWorkerAsync();
                                }
                            }
                            catch (Exception ex)
                            {
                                // An exception from either authorization path is reported here as
                                // missing authorization, and the worker is not started.
                                AlertasSistema.Error("No tiene autorización. " + ex.Message);
                            }
                        }
                    }

                }
                else
                {
                    // Explains the blocked run, then repaints every row: explicit zeros red,
                    // everything else, nulls included, white, so the rows that blocked the first
                    // gate stand out.
                    MessageBox.Show("Error! No se puede Procesar, algunas celdas su valor es cero. \nRevise las siguientes columnas: Costo, UV y CV", "GALNELIN", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

                    foreach (UltraGridRow row in grProductos.Rows)
                    {
                        if (row.Cells["costo"].Value != DBNull.Value && Convert.ToDecimal(row.Cells["costo"].Value) == 0)
                        {
                            row.Cells["costo"].Appearance.BackColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            row.Cells["costo"].Appearance.BackColor = System.Drawing.Color.White;
                        }

                        if (row.Cells["unidaddeventa"].Value != DBNull.Value && Convert.ToInt32(row.Cells["unidaddeventa"].Value) == 0)
                        {
                            row.Cells["unidaddeventa"].Appearance.BackColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            row.Cells["unidaddeventa"].Appearance.BackColor = System.Drawing.Color.White;
                        }

                        if (row.Cells["cantidadproductoporvehiculo"].Value != DBNull.Value && Convert.ToInt32(row.Cells["cantidadproductoporvehiculo"].Value) == 0)
                        {
                            row.Cells["cantidadproductoporvehiculo"].Appearance.BackColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            row.Cells["cantidadproductoporvehiculo"].Appearance.BackColor = System.Drawing.Color.White;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After a new assigned code is stored, resets the row selector, recolours the code cell by
        /// format and the selector by existence, and, when sp_verifica_codigo knows the code,
        /// overwrites the row's description, brand, min, max, CV, mayoreable flag and cost with the
        /// product's stored values.
        /// </summary>
        private void grProductos_AfterCellUpdate(object sender, CellEventArgs e)
        {
            string columna = e.Cell.Column.Key;
            string scodigo = "";

            switch (columna)
            {
                case "codigoasignado":
                    e.Cell.Row.RowSelectorAppearance.BackColor = System.Drawing.SystemColors.Control;
                    scodigo = Convert.ToString(e.Cell.Row.Cells["codigoasignado"].Value);
                    int iNum = 0;
                    int iNum2 = 0;
                    int iNum3 = 0;

                    if (scodigo != "")
                    {
                        scodigo.Trim();
                        // Any code of 13 characters or fewer sets iNum3 on the first pass, and the
                        // Length guards keep positions 2 and 9 from being read on shorter strings.
                        // Example: "12-345678-9012", with 14 characters and dashes at 2 and 9,
                        // turns light sky blue; "12-345678-901" turns light pink.
                        for (int i = 0; i <= scodigo.Length; i++)
                        {
                            if (scodigo.Length >= 3 && i == 2 && scodigo[i] != '-')
                            {
                                iNum = 1;
                            }
                            if (scodigo.Length >= 10 && i == 9 && scodigo[i] != '-')
                            {
                                iNum2 = 1;
                            }

                            if (scodigo.Length <= 13)
                            {
                                iNum3 = 1;
                            }
                        }
                        if (iNum == 1 || iNum2 == 1 || iNum3 == 1)
                        {
                            e.Cell.Row.Cells["codigoasignado"].Appearance.BackColor = System.Drawing.Color.LightPink;
                        }
                        else
                        {
                            e.Cell.Row.Cells["codigoasignado"].Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
                        }

                        // Green selector when the product is found and yellow otherwise, the same
                        // colours cargar_data uses.
                        Producto ExisteCodigoProducto= new Producto(pscConnection);
                        ExisteCodigoProducto.RecuperarRegistro(e.Cell.Value.ToString());
                        if(ExisteCodigoProducto.Recuperado)
                        {
                            e.Cell.Row.RowSelectorAppearance.BackColor = System.Drawing.Color.Green;
                        } else
                        {
                            e.Cell.Row.RowSelectorAppearance.BackColor = System.Drawing.Color.Yellow;
                        }
                        

                        // Reached only after BeforeCellUpdate let an existing code through, so the
                        // user already agreed to load its stored information into the row.
                        if (verifica_codigo(Convert.ToString(e.Cell.Row.Cells["codigoasignado"].Value).Trim()))
                        {
                            Producto w = new Producto(pscConnection);
                            w.RecuperarRegistro(Convert.ToString(e.Cell.Row.Cells["codigoasignado"].Value));
                            e.Cell.Row.Cells["descripcion"].Value = w.Descripcion;
                            e.Cell.Row.Cells["marcapedido"].Value = w.Marca;
                            e.Cell.Row.Cells["min"].Value = w.Minimo;
                            e.Cell.Row.Cells["max"].Value = w.Maximo;
                            e.Cell.Row.Cells["cantidadproductoporvehiculo"].Value = w.CantidadUnidadesPorVehiculo;
                            e.Cell.Row.Cells["esmayoriable"].Value = w.Es_Mayoreable;
                            e.Cell.Row.Cells["costo"].Value = w.Precio;
                        }
                    }

                    break;
            }
            // Resizes only the first row of the grid to fit its multi-line cells, whichever row
            // changed.
            grProductos.Rows[0].PerformAutoSize();
        }

        private void grProductos_AfterExitEditMode(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns -1 when the code contains none of the characters in s, otherwise the number of
        /// distinct listed characters present minus one; callers only test for 0 or more. '-' is
        /// not listed, so the dashes of the code format pass. Example: "12-345678/9012" contains
        /// '/' and gives 0; "a.b.c" also gives 0 because each listed character counts once.
        /// </summary>
        private int validar_chars(string cadena)
        {
            string s = "@|°#$%&/()=?¡'¿+´~}`{[].:,;<>_";
            int indice = -1;
            for (int i = 0; i < s.Length; i++)
            {
                if (cadena.IndexOf(s[i]) != -1)
                {
                    indice++;
                }
            }
            return indice;
        }

        /// <summary>
        /// Returns false for null or empty input without touching the database; otherwise converts
        /// sp_verifica_codigo's scalar to bool. Callers trim the code before passing it.
        /// </summary>
        private bool verifica_codigo(string codigoproducto)
        {
            bool existe = false;
            PgSqlCommand cmd = new PgSqlCommand("select * from public.sp_verifica_codigo(:p_codigo_asignado2)", pscConnection);
            if (codigoproducto != null && codigoproducto != "")
            {
                cmd.Parameters.Add("p_codigo_asignado2", PgSqlType.VarChar).Value = codigoproducto;
                existe = Convert.ToBoolean(cmd.ExecuteScalar());
            }

            return existe;

        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which asks for confirmation and defers the close while the
            // background process is busy.
            Close();
        }

        private string crear_codigo(string poem, string pdescripcion, string pmarca, int pmin, int pmax, int puv, int pcv, string pcodigo_producto)
        {
            string sCodigoProducto = "";

            if (pcodigo_producto == null || pcodigo_producto == "")
            {

                PgSqlCommand cmd = new PgSqlCommand(@"select * from  aportaciones.sp_crear_producto_temporal (
                                                                                      :oem ,
                                                                                      :descripcion ,
                                                                                      :marca ,
                                                                                      :minimo ,
                                                                                      :maximo ,
                                                                                      :unidad_venta ,
                                                                                      :cantidad_producto_por_vehiculo 
                                                                                    )", pscConnection);

                cmd.Parameters.Add("oem", PgSqlType.VarChar).Value = poem;
                cmd.Parameters.Add("descripcion", PgSqlType.VarChar).Value = pdescripcion;
                cmd.Parameters.Add("marca", PgSqlType.VarChar).Value = pmarca;
                cmd.Parameters.Add("minimo", PgSqlType.Int).Value = pmin;
                cmd.Parameters.Add("maximo", PgSqlType.Int).Value = pmax;
                cmd.Parameters.Add("unidad_venta", PgSqlType.Int).Value = puv;
                cmd.Parameters.Add("cantidad_producto_por_vehiculo", PgSqlType.Int).Value = pcv;

                PgSqlTransaction tr = pscConnection.BeginTransaction();
                try
                {
                    string codigo = cmd.ExecuteScalar().ToString();
                    tr.Commit();
                    sCodigoProducto = codigo;                                            
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    MessageBox.Show("Error al crear el producto.\n" + ex.Message);
                }
            }
            return sCodigoProducto;
        }
       
        /// <summary>
        /// Opens the shared connection if needed, asks once, then sends every grid row to
        /// sp_actualiza_detalle_pedido. grProductos.Rows also holds rows hidden by the quick-search
        /// filter, so those are written too.
        /// </summary>
        private void guardar_cambios()
        {
            int iNer = 0;
            foreach (UltraGridRow row in grProductos.Rows)
            {
                if (row.RowSelectorAppearance.BackColor != System.Drawing.Color.Green)
                {
                    if (row.Cells["min"].Value != DBNull.Value && row.Cells["max"].Value != DBNull.Value && row.Cells["cantidadproductoporvehiculo"].Value != DBNull.Value && row.Cells["costo"].Value != DBNull.Value)
                    {
                        int imin = Convert.ToInt32(row.Cells["min"].Value);
                        int imax = Convert.ToInt32(row.Cells["max"].Value);
                        int icant_prod_x_vehiculo = Convert.ToInt32(row.Cells["cantidadproductoporvehiculo"].Value);
                        int icosto = Convert.ToInt32(row.Cells["costo"].Value);
                        if (imin == 0 || imax == 0 || icant_prod_x_vehiculo == 0 || icosto == 0)
                        {
                            iNer++;
                        }
                    }

                    if (row.Cells["min"].Value == DBNull.Value || row.Cells["max"].Value == DBNull.Value || row.Cells["cantidadproductoporvehiculo"].Value == DBNull.Value || row.Cells["costo"].Value == DBNull.Value)
                    {
                        iNer++;
                    }
                }
            }
            if (pscConnection.State != ConnectionState.Open)
            {
                pscConnection.Open();
            }
            if (MessageBox.Show("¿Realmente desea guardar los cambios?", "Confirmación", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // All rows are written between BeginTransaction and Commit; an exception on any
                // row leads to Rollback and a message, and the grid keeps the user's edits because
                // cargar_data runs only after a commit.
                PgSqlTransaction tr = pscConnection.BeginTransaction();
                try
                {
                    foreach (UltraGridRow row in grProductos.Rows)
                    {
                        PgSqlCommand cmd = new PgSqlCommand(@"select * from public.sp_actualiza_detalle_pedido(:p_detalleid, 
                                                                                        :p_codigoasignado,
                                                                                        :p_min,
                                                                                        :p_max,
                                                                                        :p_cantidadproductoporvehiculo,
                                                                                        :p_descripcion,
                                                                                        :p_marca,
                                                                                        :p_costo,
                                                                                        :p_esmayoreable,
                                                                                        :p_unidaddeventa,
                                                                                        :p_oemsecundario,
                                                                                        :p_equivalente,
                                                                                        :p_codigoproducto,
                                                                                        :p_oem_catalogo)", pscConnection);

                        // Cell values are passed as they are, so an empty cell travels as DBNull
                        // and reaches the function as SQL NULL; only the description is converted,
                        // to upper case.
                        cmd.Parameters.Add("p_detalleid", PgSqlType.Int).Value = row.Cells["detalleid"].Value;
                        cmd.Parameters.Add("p_codigoasignado", PgSqlType.VarChar).Value = row.Cells["codigoasignado"].Value;
                        cmd.Parameters.Add("p_min", PgSqlType.Int).Value = row.Cells["min"].Value;
                        cmd.Parameters.Add("p_max", PgSqlType.Int).Value = row.Cells["max"].Value;
                        cmd.Parameters.Add("p_cantidadproductoporvehiculo", PgSqlType.Int).Value = row.Cells["cantidadproductoporvehiculo"].Value;
                        cmd.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = Convert.ToString(row.Cells["descripcion"].Value).ToUpper();
                        cmd.Parameters.Add("p_marca", PgSqlType.VarChar).Value = row.Cells["marcapedido"].Value;
                        cmd.Parameters.Add("p_costo", PgSqlType.Numeric).Value = row.Cells["costo"].Value;
                        cmd.Parameters.Add("p_esmayoreable", PgSqlType.Boolean).Value = row.Cells["esmayoriable"].Value;
                        cmd.Parameters.Add("p_unidaddeventa", PgSqlType.Int).Value = row.Cells["unidaddeventa"].Value;
                        cmd.Parameters.Add("p_oemsecundario", PgSqlType.VarChar).Value = row.Cells["oemsecundario"].Value;
                        cmd.Parameters.Add("p_equivalente", PgSqlType.VarChar).Value = row.Cells["equivalente"].Value;
                        cmd.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = row.Cells["codigoproducto"].Value;
                        cmd.Parameters.Add("p_oem_catalogo", PgSqlType.VarChar).Value = row.Cells["oem_catalogo"].Value;

                        cmd.ExecuteScalar();
                    }
                    tr.Commit();
                    MessageBox.Show("Datos actualizados con exito");
                    // The reload rebuilds every colour and activation from the saved data,
                    // dropping the edit markers set during the session.
                    cargar_data();
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    MessageBox.Show("Error al actualizar! No se completo la transaccion\n" + ex.Message, "GALNELIN", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// The button drawn in the OEM Sec/Equivalente column opens frmCrearProductoTemporal with
        /// the row's product code, OEM, order brand and description; Show returns at once, so this
        /// form neither waits for nor reads its result.
        /// </summary>
        private void grProductos_ClickCellButton(object sender, CellEventArgs e)
        {
            if(e.Cell.Column.Key == "oemsecundario")
            {
                global::Bodega.frmCrearProductoTemporal producto_temporal = new global::Bodega.frmCrearProductoTemporal(pscConnection, e.Cell.Row.Cells["codigoproducto"].Value.ToString(),
                    Convert.ToString(e.Cell.Row.Cells["oem"].Value), Convert.ToString(e.Cell.Row.Cells["marcapedido"].Value), e.Cell.Row.Cells["descripcion"].Value.ToString());
                producto_temporal.Show();
            }
        }

        private void grProductos_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits a pending edit, which runs the cell-update handlers for the active
            // cell.
            if(e.KeyCode == Keys.Enter)
            {
                this.grProductos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
            }

            // F2 acts only when a row and a cell are active and the cell is Codigo Asignado; on OK
            // the trimmed code chosen in the reused lookup becomes the cell's value.
            if(e.KeyCode == Keys.F2)
            {
                if (grProductos.ActiveRow != null)
                {
                    if (grProductos.ActiveCell != null)
                    {
                        if (grProductos.ActiveCell.Column.Key == "codigoasignado")
                        {
                            if (frmConsultaProducto_.ShowDialog() == DialogResult.OK)
                            {
                                grProductos.ActiveCell.Value = frmConsultaProducto_.CodigoProducto.Trim();
                            }
                        }
                    }
                }                
            }
        }

        private void frmMantenimientoPedidoAportaciones_Load(object sender, EventArgs e)
        {
            
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            // Empties the whole dataset and the progress text, then returns the cursor to the
            // provider box for a new order.
            if (btnLimpiar.Enabled)
            {
                dsMantenimientoProductoAportaciones1.Clear();
                lblProcesando.Text = "";
                txtproveedor.Focus();
            }
        }

        private void grProductos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Each change clears all column filters and, when rows exist and text is present, adds one
        /// Like condition on the hidden concatenacion column. Example: typing abc filters with
        /// "*abc*", keeping rows whose concatenated text contains abc; clearing the box shows all
        /// rows again.
        /// </summary>
        private void txtFiltros_ValueChanged(object sender, EventArgs e)
        {
            grProductos.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            if (grProductos.Rows.Count>0 && txtFiltros.Value != null && txtFiltros.Value != DBNull.Value)
            {
                grProductos.DisplayLayout.Bands[0].ColumnFilters["concatenacion"].FilterConditions.Add(FilterComparisionOperator.Like, "*" + txtFiltros.Value.ToString() + "*");
            }
        }

        /// <summary>
        /// Runs on the worker thread. Each row is written in its own transaction on a second
        /// connection, so a failing row rolls back only itself. Rows before it stay committed and
        /// are left selected in the grid. Its changes to the screen (cursor, lock, grid, progress,
        /// messages and reload) are posted to the UI thread, without waiting for it.
        /// </summary>
        private void ProcesoSegundoPlano_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            BeginInvoke(new Action(() =>
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                BloquearRecursos(true);
            }));
            string sProducto = "";
            BeginInvoke(new Action(() =>
            {
                // Grid events stay off for the whole run, so selecting rows as progress marks
                // raises no grid handlers; the final posted block turns them back on.
                grProductos.EventManager.AllEventsEnabled = false;
                foreach (UltraGridRow row in this.grProductos.Rows)
                {
                    row.Selected = false;
                }
            }));
            PgSqlConnection cProceso = null;
            try
            {
                // A separate connection keeps the worker's transactions apart from the shared
                // connection used on the UI thread; the password is copied separately so both
                // connections use the same credentials.
                cProceso = new PgSqlConnection(pscConnection.ConnectionString);
                cProceso.Password = pscConnection.Password;
                cProceso.Open();

                int iContador = 0;
                bool bCompleto = true;
                // Rows are read straight from the grid on the worker thread, including any hidden
                // by the quick search.
                foreach (UltraGridRow row in grProductos.Rows)
                {
                    if (cProceso.State != ConnectionState.Open)
                    {
                        cProceso.Open();
                    }

                    PgSqlTransaction tr = cProceso.BeginTransaction();
                    // Cancellation is checked once per row, after the transaction opens: the empty
                    // transaction is rolled back, bCompleto goes false and the success message and
                    // reload are skipped.
                    if (ProcesoSegundoPlano.CancellationPending)
                    {                        
                        bCompleto = false;
                        try
                        {
                            tr.Rollback();
                            break;
                        }
                        catch (Exception)
                        {
                            break;
                        }
                    }
                    try
                    {
                        iContador++;
                        // Math.Round on a decimal rounds halves to even: row 1 of 8 gives 12.5 and
                        // shows 12 %, row 3 of 8 gives 37.5 and shows 38 %.
                        BeginInvoke(new Action<string>(t => lblProcesando.Text = t), "Procesando " + iContador + " de " + grProductos.Rows.Count + " ( " + Math.Round(100 * (Convert.ToDecimal(iContador) / Convert.ToDecimal(grProductos.Rows.Count)), 0) + " % )");
                        PgSqlCommand cmdActualizar = new PgSqlCommand("select * from public.sp_inserta_codigo_asignado(:p_detalleid, :p_codigoasignado,:p_codigoproducto,:p_oem,:p_descripcion,:p_marca,:p_min,:p_max,:p_cant_x_vehiculo,:p_costo,:p_codigoproveedor,:p_esmayoreable,:p_unidaddeventa)", cProceso);
                        cmdActualizar.Parameters.Add("p_detalleid", PgSqlType.Int).Value = Convert.ToInt32(row.Cells["detalleid"].Value);
                        cmdActualizar.Parameters.Add("p_codigoasignado", PgSqlType.VarChar).Value = Convert.ToString(row.Cells["codigoasignado"].Value);
                        cmdActualizar.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = Convert.ToString(row.Cells["codigoproducto"].Value);
                        cmdActualizar.Parameters.Add("p_oem", PgSqlType.VarChar).Value = Convert.ToString(row.Cells["oem"].Value);
                        cmdActualizar.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = Convert.ToString(row.Cells["descripcion"].Value);
                        cmdActualizar.Parameters.Add("p_marca", PgSqlType.VarChar).Value = Convert.ToString(row.Cells["marcapedido"].Value);
                        cmdActualizar.Parameters.Add("p_min", PgSqlType.Int).Value = Convert.ToInt32(row.Cells["min"].Value);
                        cmdActualizar.Parameters.Add("p_max", PgSqlType.Int).Value = Convert.ToInt32(row.Cells["max"].Value);
                        cmdActualizar.Parameters.Add("p_cant_x_vehiculo", PgSqlType.Int).Value = Convert.ToInt32(row.Cells["cantidadproductoporvehiculo"].Value);
                        cmdActualizar.Parameters.Add("p_costo", PgSqlType.Numeric).Value = Convert.ToDecimal(row.Cells["costo"].Value);
                        // The provider code is read from txtproveedor for every row, so all rows
                        // are tied to the provider typed on the screen.
                        cmdActualizar.Parameters.Add("p_codigoproveedor", PgSqlType.VarChar).Value = txtproveedor.Text.Trim();
                        bool bEs_Mayoreable = false;
                        // An empty mayoreable cell is sent as false rather than as NULL.
                        if (row.Cells["esmayoriable"].Value != DBNull.Value) bEs_Mayoreable= Convert.ToBoolean(row.Cells["esmayoriable"].Value); else bEs_Mayoreable = false;
                        cmdActualizar.Parameters.Add("p_esmayoreable", PgSqlType.Boolean).Value = bEs_Mayoreable;
                        cmdActualizar.Parameters.Add("p_unidaddeventa", PgSqlType.Int).Value = Convert.ToInt32(row.Cells["unidaddeventa"].Value);
                        // Set before executing so an error message can name the row that failed;
                        // if the connection fails to open it is still empty.
                        sProducto = "Codigo Producto Asignado: " + Convert.ToString(row.Cells["codigoasignado"].Value) + "\nCodigo Producto: " + Convert.ToString(row.Cells["codigoproducto"].Value);
                        cmdActualizar.ExecuteNonQuery();                        
                        tr.Commit();
                        // Selecting the committed row marks it as written, so after a failure the
                        // selected rows are exactly the ones saved.
                        BeginInvoke(new Action(() => row.Selected = true));
                    }
                    catch (Exception ex)
                    {
                        tr.Rollback();
                        BeginInvoke(new Action(() =>
                        {
                            MessageBox.Show("Error al actualizar! No se completo la transaccion\n" + ex.Message, "GALNELIN", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            MessageBox.Show("El Error se origino en la fila donde: " + sProducto);
                        }));
                        bCompleto = false;
                        // Stops at the first failing row: later rows are not sent, earlier ones
                        // stay committed.
                        break;
                    }                    
                }
                cProceso.Dispose();                
                BeginInvoke(new Action(() =>
                {
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    if (bCompleto)
                    {
                        MessageBox.Show("Datos actualizados con exito");
                        // The reload runs on the UI thread only after every row committed,
                        // rebuilding colours from the saved data.
                        cargar_data();
                    }
                }));
            }
            catch (Exception ex)
            {
                if (cProceso != null) cProceso.Dispose();
                BeginInvoke(new Action(() =>
                {
                    MessageBox.Show("Error al actualizar! No se completo la transaccion\n" + ex.Message, "GALNELIN", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    MessageBox.Show("El Error se origino en la fila donde: " + sProducto);
                }));
            }

            // Posted on every path, after any messages above, so grid events and the cursor are
            // always restored.
            BeginInvoke(new Action(() =>
            {
                grProductos.EventManager.AllEventsEnabled = true;
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }));
        }
        /// <summary>
        /// true disables the order inputs, Cargar, Guardar, Limpiar, Procesar, the grid and the
        /// quick search; false enables them. The tariff controls and Lista de Empaque are not
        /// included.
        /// </summary>
        void BloquearRecursos(bool p)
        {
            txtpedido.Enabled = !p;
            txtproveedor.Enabled = !p;
            btncargar.Enabled = !p;
            btnGuardar.Enabled = !p;
            btnLimpiar.Enabled = !p;
            btnProcesar.Enabled = !p;
            grProductos.Enabled = !p;
            txtFiltros.Enabled = !p;
        }

        private void ProcesoSegundoPlano_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Unlocks the controls after DoWork returns and completes a close deferred by
            // FormClosing: IsBusy is already false here, so the second Close goes through.
            BloquearRecursos(false);
            if (bCerrarAlTerminar) Close();
        }

        /// <summary>
        /// While the worker runs, closing asks first. Yes requests cancellation and the form
        /// closes once the worker finishes; the worker notices the request only between rows. No keeps the form open.
        /// </summary>
        private void frmMantenimientoPedidoAportaciones_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close attempted while the worker is busy is intercepted; otherwise closing
            // proceeds normally.
            if (ProcesoSegundoPlano.IsBusy)
            {
                if (CajaDialogo.Question("¿El proceso esta corriendo en segundo plano, desea cancelarlo?") == DialogResult.Yes)
                {
                    try
                    {
                        ProcesoSegundoPlano.CancelAsync();
                        bCerrarAlTerminar = true;
                        e.Cancel = true;
                    }
                    catch (Exception ex)
                    {
                        CajaDialogo.Error(ex.Message);
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Applies the origin chosen in glArancelNuevo to the whole order in one function call,
        /// passing the provider and order text as typed and the employee code. EditValue is set to
        /// 0 in the constructor, so applying without choosing sends 0. The grid is not reloaded
        /// afterwards.
        /// </summary>
        private void ActualizarArancel()
        {
            if (pscConnection.State != ConnectionState.Open) pscConnection.Open();
            PgSqlCommand cmdActualizarArancel = new PgSqlCommand(@"SELECT * FROM public.ft_mant_actualiza_aranceles_segun_proveedor_pedido_v2 (
                                                                                                      :p_codigoproveedor,
                                                                                                      :p_numeropedido,
                                                                                                      :p_origen_producto,
                                                                                                      :p_codigoempleado
                                                                                                    )", pscConnection);
            cmdActualizarArancel.Parameters.Add("p_codigoproveedor", PgSqlType.VarChar).Value = txtproveedor.Text;
            cmdActualizarArancel.Parameters.Add("p_numeropedido", PgSqlType.VarChar).Value = txtpedido.Text;
            cmdActualizarArancel.Parameters.Add("p_origen_producto", PgSqlType.Int).Value = glArancelNuevo.EditValue;
            cmdActualizarArancel.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = UserLoginActual.CodigoEmpleado;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cmdActualizarArancel.ExecuteNonQuery();
                cmdActualizarArancel.Dispose();
                Cursor.Current = Cursors.Arrow;
                CajaDialogo.Information("¡Los aracenceles fueron actualizados!");
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Algo salió mal mientras se actualizaban los aranceles. " + ex.Message);
            }
        }
        #region Lista de Empaque
        /// <summary>
        /// Opens the packing-list screen without blocking, handing it the shared connection.
        /// </summary>
        private void ultraButton1_Click_1(object sender, EventArgs e)
        {
            Bodega.V2.Listas_de_Empaque.frmListasDeEmpaque frm = new Bodega.V2.Listas_de_Empaque.frmListasDeEmpaque(pscConnection);
            frm.Show();
        }
        #endregion
        private void cmdAplicarArancel_Click(object sender, EventArgs e)
        {
            ActualizarArancel();
        }
    }
}
