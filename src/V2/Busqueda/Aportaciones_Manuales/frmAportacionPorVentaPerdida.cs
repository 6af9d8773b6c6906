/*
 * Shows a grid of products that went unsold, lets the user set a quantity and a Solicitar flag for
 * each, and records the flagged rows by calling a database function inside one transaction. The
 * constructor takes the login details, secures an open connection and loads vendor codes into the
 * dataset that feeds the hidden requester combo. The caller fills the grid afterwards through
 * ParsearArrayListToDataSetProductos. The grid events enforce the quantity range and recolor rows
 * as the flag changes. Aceptar runs the per-row inserts and closes with DialogResult.OK after a
 * commit, while Cancelar closes with Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Galnelin.Core;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.Busqueda.Aportaciones_Manuales
{
    public partial class frmAportacionPorVentaPerdida : Form
    {
        /// <summary>
        /// Either the caller's already-open connection or a private one opened by the constructor;
        /// every query, the vendor lookups and the insert transaction all go through this one
        /// instance.
        /// </summary>
        PgSqlConnection psConnection;
        public System.Collections.ArrayList ListaDeProductosVentaPerdida;//guarda los productos que no se vendieron por falta de inventario
        private string    sSucursal;
        /// <summary>
        /// Taken from the login and sent as codigoempleado_aportante on every insert; nothing in
        /// this form changes it later.
        /// </summary>
        String CodigoEmpleadoSolicitante = "";
        /// <summary>
        /// Starts as the logged-in employee's vendor code; a successful combo lookup replaces it,
        /// and an empty value is sent to the database as NULL.
        /// </summary>
        String CodigoVendedor = "";
        String NombreEmpleadoSolicitante = "";
        
        //ocupa como parametro la conexion para obtener la primera informacion del dt_vendedor, y la sucursal en donde se hara la aportacion
        public frmAportacionPorVentaPerdida(PgSqlConnection pscConnection,string Sucursal, Galnelin.Core.Users_Login.UsersLogin pUlUserLogin)
        {
            InitializeComponent();
            CodigoEmpleadoSolicitante = pUlUserLogin.CodigoEmpleado;
            NombreEmpleadoSolicitante = pUlUserLogin.EmpleadoObj.NombreCompleto;
            CodigoVendedor = pUlUserLogin.EmpleadoObj.CodigoVendedor;
            //--------------------
            sSucursal = Sucursal;
            // A closed connection is not reopened in place: a new connection is built from the
            // same connection string with the password set separately, so the caller's object is
            // left untouched.
            if (pscConnection.State != System.Data.ConnectionState.Open){
                psConnection = new PgSqlConnection(pscConnection.ConnectionString);
                psConnection.Password = pscConnection.Password;
                psConnection.Open();
            }
            else
            {
                // Already open, so the caller's instance is shared and its state is reused rather
                // than duplicated.
                psConnection = pscConnection;
            }
            //encardga de guardar los productos que no se vendieron  para poder mostrarlos en el grid y abrir este form
            ListaDeProductosVentaPerdida = new System.Collections.ArrayList();

            //cargara las consultas necesarias para esta ventana
            CargarCodigoVendedores();
            // The requester box is read-only, so its text comes from the login here or from a
            // combo lookup, and it is sent as p_vendedor.
            txtNombreSolicitante.Value = NombreEmpleadoSolicitante;
        }

        //este metodo ingresa la informacion del arraylist de productos que no se vendieron a un ds para mostrar dicha informacion en grid
        public bool ParsearArrayListToDataSetProductos(System.Collections.ArrayList lista) //retorna true si se realiza si no retorna false
        {
            bool exitoParse = false;

            try
            {
                // Each element is cast to String; any element that fails the cast or the lookup
                // jumps to the catch, and rows added before that point stay in the table.
                foreach (String codigoProducto in lista)
                {

                    Producto pro = new Producto(psConnection);
                    // The description shown in the grid comes from this lookup, keyed by the
                    // trimmed product code.
                    pro.RecuperarRegistro(codigoProducto.ToString().Trim());

                    System.Data.DataRow dr_ingresoProdPerdidas = this.dsAportacionesVentaPerdida1.aportaciones_ventas_perdidas.NewRow();

                    dr_ingresoProdPerdidas["codigoproducto"] = codigoProducto;
                    dr_ingresoProdPerdidas["descripcion"] = pro.Descripcion;
                    // Every product starts as one unit and flagged for request, which is why the
                    // grid is first colored entirely light blue.
                    dr_ingresoProdPerdidas["cantidad"] = 1;//se inicializa en 1. la cantidad de productos que se quieren como aportacion
                    dr_ingresoProdPerdidas["solicitar"] = true;
                    
                    this.dsAportacionesVentaPerdida1.aportaciones_ventas_perdidas.Rows.Add(dr_ingresoProdPerdidas);
                }
                exitoParse = true;
                // Runs only after every row has been added, painting them all in the color the
                // CellChange handler uses for a set flag.
                PonerBackColorAlGrid();
            }
            catch (Exception exc)
            {
                exitoParse = false;
                MessageBox.Show("¡Ocurrio un error al parsear la lista de productos a Aportar como Venta Perdida!" + exc.Message,
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return exitoParse;
        }

        //---------------------------HEREDADOS DE EVENTOS-------------------------------------
        //este evento no permite que la cantidad de un articulo sea menor a 1 ni exceda de 100
        private void grAportaciones_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            
            if (e.Cell.Column.Key == "cantidad")
            {
                // Accepts 1 through 100 inclusive; for example 0 or 101 is rejected, and
                // cancelling the update leaves the previous value in the cell.
                if ((System.Int32)e.NewValue > 100 ||(System.Int32)e.NewValue <1 )
                {
                    MessageBox.Show("¡No puede aportar una cantidad negativa ni exceder de 100!\n Se restablecerá el valor inicial.",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
        }
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region BUSQUERDA POR CODIGO DE VENDEDOR
        /// <summary>
        /// Clears the table before filling it so a repeated call replaces the vendor codes instead
        /// of appending duplicates; returns false and shows the error if the query fails.
        /// </summary>
        bool CargarCodigoVendedores()
        {
            bool exitoOperacion = false;

            try
            {
                dsAportacionesVentaPerdida1.vendedores_codigos.Clear();

                PgSqlDataAdapter pgda = new PgSqlDataAdapter(new PgSqlCommand("select * from aportaciones.sp_carga_codigo_vendedores()", psConnection));
                pgda.Fill(dsAportacionesVentaPerdida1.vendedores_codigos);
                exitoOperacion = true;
            }
            catch (Exception exc)
            {
                exitoOperacion = false;
                MessageBox.Show("¡Ocurrió un error en la consulta de base de datos para el codigo del solicitante! " +
                "\nFormulario: frmAportacionPorVentaPerdida Proyecto: Bodega/V2/Busqueda/Aportaciones Manuales" +
                "\nFuncion SQL: aportaciones.sp_carga_codigo_vendedores Transaccion SQL: Select" + exc.Message,
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return exitoOperacion;
        }
        #endregion

        #region EVENTOS DE COMBO BOX DE TIPO UltraGrid
        private void cbxSolicitante_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key triggers the lookup; other keys just edit the combo text.
            if (e.KeyCode == Keys.Return)
            {
                Vendedor vend = new Vendedor(ref psConnection);

                // The null check comes first so the lookup is never attempted without a value; if
                // the lookup fails, the shown name and CodigoVendedor keep their earlier values.
                if (cbxSolicitante.Value != null && vend.RecuperarRegistro(cbxSolicitante.Value.ToString().Trim()))
                {
                    this.txtNombreSolicitante.Text = vend.Nombre;
                    CodigoVendedor = cbxSolicitante.Value.ToString().Trim();
                }
            }
        }
        private void cbxSolicitante_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
            // Same lookup as the Enter-key path, so picking a row from the drop-down and typing a
            // code then pressing Enter end in the same state.
            Vendedor vend = new Vendedor(ref psConnection);
            if (cbxSolicitante.Value != null && vend.RecuperarRegistro(cbxSolicitante.Value.ToString().Trim()))
            {
                this.txtNombreSolicitante.Text = vend.Nombre;
                CodigoVendedor = cbxSolicitante.Value.ToString().Trim();
            }
        }
        #endregion

        //este evento busca el cambio de la celda en field solicitar para colorear la fila segun si el articulo esta seleccionado
        private void grAportaciones_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "solicitar")
            {
                // A set flag restores the light blue used at load time; a cleared flag turns the
                // row gray, which mirrors which rows cmdProcesar_Click will send.
                if (Convert.ToBoolean(e.Cell.Text))
                {
                    e.Cell.Row.CellAppearance.BackColor = System.Drawing.Color.LightSkyBlue;
                }
                else
                {
                    e.Cell.Row.CellAppearance.BackColor = System.Drawing.Color.LightGray;
                }
            }
        }

        private void PonerBackColorAlGrid()
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grAportaciones.Rows)
            {
                    row.CellAppearance.BackColor = System.Drawing.Color.LightSkyBlue;
            }
        }

        //este evento revisa cada fila en que este marcada la columna de solicitar y  
        //ejecuta un insert coon los datos del grid
        private void cmdProcesar_Click(object sender, EventArgs e)
        {
            // Reopens the shared connection if it was closed after the form was built, because
            // BeginTransaction below needs it open.
            if(psConnection.State != System.Data.ConnectionState.Open)
            {
                psConnection.Open();
            }

            bool exitoOperacion = false;
            //  --------------                 Preguntar si se quieren guardar las aportaciones
            if (MessageBox.Show("¿Desea procesar estas portaciones de Ventas Perdidas?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            //--------------------iniciar la transaccion del insert
            PgSqlTransaction transPg = psConnection.BeginTransaction();
            int nAportaciones = 0;
            
            try
            {
                // Rows whose Solicitar flag is cleared are skipped and do not count toward
                // nAportaciones.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow uGr in grAportaciones.Rows)
                {
                    //la aportacion se ejecuta si esta activo el chekbox
                    if (System.Convert.ToBoolean(uGr.Cells["solicitar"].Value))
                    {

                        System.String cmdInsert = @"select * from aportaciones.ft_insert_aportacion_por_perdidav3 (
                                                                                              :p_codigoproducto,
                                                                                              :p_descripcion,
                                                                                              :p_codigovendedor,
                                                                                              :p_vendedor,
                                                                                              :p_sucursal,
                                                                                              :p_cantidad,
                                                                                              :codigoempleado_aportante);";


                        PgSqlCommand cmd = new PgSqlCommand(cmdInsert, psConnection);

                        cmd.Parameters.Add("p_codigoproducto", PgSqlType.VarChar).Value = uGr.Cells["codigoproducto"].Value.ToString().Trim();
                        cmd.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = uGr.Cells["descripcion"].Value.ToString().Trim();
                        // An empty or null vendor code is sent as database NULL rather than as an
                        // empty string.
                        if(CodigoVendedor != null && CodigoVendedor !="")
                        {
                            cmd.Parameters.Add("p_codigovendedor", PgSqlType.VarChar).Value = CodigoVendedor;
                        }
                        else
                        {
                            cmd.Parameters.Add("p_codigovendedor", PgSqlType.VarChar).Value = System.DBNull.Value;
                        }
                        
                        cmd.Parameters.Add("p_vendedor", PgSqlType.VarChar).Value = this.txtNombreSolicitante.Text.Trim();
                        cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal.Trim();

                        // hacer un parse al int por si es datos invalidos
                        int cantidadAportar = 1;
                        // The cell normally holds an int whose text parses directly; anything
                        // unparsable, such as "abc", falls back to 1.
                        if (!Int32.TryParse(uGr.Cells["cantidad"].Value.ToString().Trim(), out cantidadAportar))
                        {//si no se pueden convertir, la cantidad es 1
                            cantidadAportar = 1;
                        }
                        cmd.Parameters.Add("p_cantidad", PgSqlType.Integer).Value = cantidadAportar;

                        cmd.Parameters.Add("codigoempleado_aportante", PgSqlType.VarChar).Value = CodigoEmpleadoSolicitante;

                        // The first flagged row takes its call's result as is, since nAportaciones
                        // is 0; later rows AND their result with the running value. Results true,
                        // false, true give true, false, false.
                        exitoOperacion = System.Convert.ToBoolean(cmd.ExecuteScalar()) && (nAportaciones == 0 || exitoOperacion);
                        nAportaciones++;
                    }
                }//fin del foreach de filas del grid
                // Committed before the results are inspected, so rows the function accepted are
                // kept even when another flagged row returned false.
                transPg.Commit();

                if (nAportaciones > 0)
                {
                    // exitoOperacion is true only if every flagged row's call returned true, so any
                    // rejected row shows the warning. In both branches the inserts are already
                    // committed and the form closes with OK.
                    if (exitoOperacion == true)
                    {
                        MessageBox.Show("¡Aportaciones Guardadas con Exito!",
                            "Confimacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("¡Se guardó una aportación recientemente de este mismo producto!\nIntente más tarde...",
                            "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    // With no flagged rows, the empty transaction is still committed and the form
                    // stays open so the user can set flags and retry.
                    MessageBox.Show("¡No se insertó ninguna aportacion!\n¡La columna Solicitar esta desactivada!",
                        "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }//final de try
            catch (Exception exc)
            {
                // Any exception, whether from building parameters or from the database, rolls back
                // every insert made by this click; the form stays open.
                transPg.Rollback();
                MessageBox.Show(@"¡Ocurrio un error al Guardar las  aportaciones perdidas por ventas!
                                \nVentana: frmAportacionPorVentaPerdida Proyecto: Bodega/V2/Busqueda/Aportaciones Manuales/ 
                                \nFuncion SQL: aportaciones.ft_insert_aportacion_por_perdidav3 (
                                                                                              :p_codigoproducto,
                                                                                              :p_descripcion,
                                                                                              :p_codigovendedor,
                                                                                              :p_vendedor,
                                                                                              :p_sucursal,
                                                                                              :p_cantidad,
                                                                                              :codigoempleado_aportante); 
                                \nSQL: Insert. Excepcion Generada: " + exc.Message,
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The combo's layout event is wired up here, but the handler does no work.
        /// </summary>
        private void cbxSolicitante_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }
    }
}
