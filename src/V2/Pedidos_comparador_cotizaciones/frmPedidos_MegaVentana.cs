/*
 * Shows a list of quotation products on the left and, for the selected product, a row of tabs for
 * it and its equivalent codes, with tiles of inventory, transit, suppliers, requisitions, prices,
 * cost history and contribution statistics. Loading the list fills the grid. Activating a row
 * builds the tabs in CargarTabs. Selecting a tab feeds every tile the shared connection and then
 * loads only the tiles whose checkbox left them visible. Marking rows as worked writes through a
 * stored procedure in a transaction and recolours the row, and keyboard shortcuts drive that walk
 * and tab switching through ProcessCmdKey.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using System.Xml.XPath;
using System.Xml.Linq;
using Galnelin.Core.Sweep;



namespace Galnelin.Bodega.V2.Pedidos_comparador_cotizaciones
{
    public partial class frmPedidos_MegaVentana : Form
    {
        /// <summary>
        /// Connection shared by the list query, the worked-flag updates and every tile; CargarTabs
        /// opens its own copy of it only for building tabs.
        /// </summary>
        private Devart.Data.PostgreSql.PgSqlConnection psConnection; 
        private string sNumeroPedido;
        private string sCodigoProveedor;
        /// <summary>
        /// Branch passed in by the caller and handed to the inventory, product data, cost history,
        /// order and requested-products components.
        /// </summary>
        private string sSucursal;
        private Galnelin.Core.Users_Login.UsersLogin ulUsersLogin; //Información del usuario logueado...
        /// <summary>
        /// Each keyData value maps to a tab index, from 0 to 8. It is filled once per constructor
        /// by cargarPadNumeros and read by ProcessCmdKey.
        /// </summary>
        Dictionary<Keys, int> accesosRapidos = new Dictionary<Keys, int>(); //Teclas Rápidas para cambiar de pestaña.

        /// <summary>
        /// Builds the window without loading a list. The user types a quotation number and presses
        /// the load button.
        /// </summary>
        public frmPedidos_MegaVentana(Devart.Data.PostgreSql.PgSqlConnection pConnection,
            string pSucursal, Galnelin.Core.Users_Login.UsersLogin pUserLoginStatus)
        {
            InitializeComponent();
           

            // Turns off the WinForms check that throws when a control is touched from a thread
            // other than the one that created it.
            Control.CheckForIllegalCrossThreadCalls = false;

            sSucursal = pSucursal;
            psConnection = pConnection;

            ulUsersLogin = pUserLoginStatus; //Almacenamos las variables del usuario logueado...

            // The product data tile gets the user here, and the transit and price tiles just
            // below; the tab handler sets these again on each tab change.
            cConsulta_DatosProducto1.UsuarioLogueado = pUserLoginStatus;

            cConsulta_Transito1.user = ulUsersLogin;
            cListaPrecios.users = ulUsersLogin;

            // Must run only once per instance, because Dictionary.Add throws on a key it already
            // holds.
            cargarPadNumeros();

        }

        /// <summary>
        /// Builds the window and loads the given quotation at once. It fills the grid through the
        /// button handler and puts focus in it.
        /// </summary>
        public frmPedidos_MegaVentana(Devart.Data.PostgreSql.PgSqlConnection pConnection, int pCotizacionID,
            string pSucursal, Galnelin.Core.Users_Login.UsersLogin pUserLoginStatus)
        {
            InitializeComponent();

            Control.CheckForIllegalCrossThreadCalls = false;

            psConnection = pConnection;
            cConsulta_DatosProducto1.UsuarioLogueado = pUserLoginStatus;
            // The ID is written to the text box because cmdCargarCotizaciones_Click reads the
            // quotation number from txtCotizacionID.Text, not from a parameter.
            txtCotizacionID.Value = pCotizacionID;
            sSucursal = pSucursal;
            txtCotizacionID.Value = pCotizacionID;

            ulUsersLogin = pUserLoginStatus; //Almacenamos las variables del usuario logueado...
            // This load runs before cConsulta_Transito1.user and cListaPrecios.users are assigned
            // below.
            cmdCargarCotizaciones_Click(this, new EventArgs());
            grdListasProductos.Focus();
         
            cConsulta_Transito1.user = ulUsersLogin;
            cListaPrecios.users = ulUsersLogin;

            cargarPadNumeros();

        }

        /// <summary>
        /// Registers the key combinations, as full keyData values with modifiers included, that
        /// jump straight to a tab by position. Seven combinations cover indexes 0–6 and two more
        /// cover 7–8. An index past the tabs present is caught in ProcessCmdKey.
        /// </summary>
        private void cargarPadNumeros() {

            //Teclado EDEC
            accesosRapidos.Add((Keys.LButton | Keys.ShiftKey | Keys.Space | Keys.Alt),0); //Click Izquierdo + Shift + Barra Espaciadora + ALT
            accesosRapidos.Add((Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Alt),1); //Click Derecho + Shift + Barra Espaciadora + ALT
            accesosRapidos.Add((Keys.LButton | Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Alt), 2); //Click Izquierdo + Click Derecho + Shift + Barra Espaciadora + ALT
            accesosRapidos.Add((Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Alt),3); //Click Central + Shift + Barra Espaciadora + ALT
            accesosRapidos.Add((Keys.LButton | Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Alt), 4); //Click Izquierdo + Click Central + Shift + Barra Espaciadora + ALT
            accesosRapidos.Add((Keys.RButton | Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Alt), 5); //Click Derecho + Click Central + Shift + Barra Espaciadora + ALT
            accesosRapidos.Add((Keys.LButton | Keys.RButton | Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Alt), 6); //Click Izquierdo + Click Derecho + Click Central + Shift + Barra Espaciadora + ALT

            //Teclado Logitech Pebble
            accesosRapidos.Add((Keys.Back | Keys.ShiftKey | Keys.Space | Keys.Alt), 7); //Backspace + Shift + Barra Espaciadora + ALT
            accesosRapidos.Add((Keys.LButton | Keys.Back | Keys.ShiftKey | Keys.Space | Keys.Alt), 8); //Click Izquierdo + Backspace + Shift + Barra Espaciadora + ALT

        }

        /// <summary>
        /// Fills the product grid from the stored function for the typed quotation and colours each
        /// row by its trabajado flag.
        /// </summary>
        private void cmdCargarCotizaciones_Click(object sender, EventArgs e)
        {
            Devart.Data.PostgreSql.PgSqlCommand pPgCommand = new Devart.Data.PostgreSql.PgSqlCommand("select * from bodega.sp_devuelve_listado_productos_procesados_v2 (:cotizacionid ) ",
                psConnection );
            
            // The trimmed text is bound as an Int parameter, so text that is not a whole number
            // fails when the command runs, not here.
            pPgCommand.Parameters.Add("cotizacionid",Devart.Data.PostgreSql.PgSqlType.Int).Value = txtCotizacionID.Text.Trim();

            Devart.Data.PostgreSql.PgSqlDataAdapter pPgDataAdapter_Productos = new Devart.Data.PostgreSql.PgSqlDataAdapter(pPgCommand);

            DataTable datatable = new DataTable("dt1");
            pPgDataAdapter_Productos.Fill(datatable);


            // Binding a new table replaces any previous list; the grid columns come from the band
            // set up in InitializeComponent (codigoproducto, trabajado, hidden detalleid).
            grdListasProductos.DataSource = datatable;

            
            foreach (UltraGridRow row in grdListasProductos.Rows)
            {

                // A null trabajado counts as not worked, so such rows are painted white like false
                // ones.
                if (row.Cells["trabajado"].Value != DBNull.Value && Convert.ToBoolean(row.Cells["trabajado"].Value))
                {
                    
                    row.Appearance.BackColor = Color.LightGreen;
                }
                else {
                    
                    row.Appearance.BackColor = Color.White;
                }
            }
            // Focus moves to the grid only when the quotation returned rows; an empty result
            // leaves focus where it was.
            if (grdListasProductos.Rows.Count > 0)
            {
                grdListasProductos.Focus();
            }

        }

        private void grdListasProductos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {



        }

        /// <summary>
        /// Every row activation, by click, Enter, arrow or hotkey, rebuilds the tabs for that row's
        /// product.
        /// </summary>
        private void grdListasProductos_AfterRowActivate(object sender, EventArgs e)
        {

            CargarTabs(grdListasProductos.ActiveRow);

        }
        /// <summary>
        /// Subscribed to cListaPrecios.removerPedidos in CargarTabs, so the transit tile clears its
        /// orders when the price list raises that event.
        /// </summary>
        private void removerPedidos( object sender, EventArgs e)
        {
            cConsulta_Transito1.borradorPedidos(); 
        }
        /// <summary>
        /// Rebuilds the tab strip for the product in the given row. The first tab is the product
        /// itself, followed by one tab per equivalent code. Each tab is coloured by equivalence
        /// type and status, and the first tab is then loaded into the tiles. It works on a separate
        /// connection opened from psConnection's connection string and password, closed in the
        /// finally block.
        /// </summary>
        private void CargarTabs(UltraGridRow fila)
        {

            Devart.Data.PostgreSql.PgSqlConnection pConexion = new Devart.Data.PostgreSql.PgSqlConnection(psConnection.ConnectionString);
            pConexion.Password = psConnection.Password;
            pConexion.Open();
            try
            {

            try
            {
                // A quotation number that is not a whole number leaves cListaPrecios.CotizacionID
                // at its previous value.
                cListaPrecios.CotizacionID = Convert.ToInt32(txtCotizacionID.Text);
            }
            catch { /* Por los números enteros, si el número no es entero va a ocurrir un error, en ese caso no hacemos nada*/  }

            string sProducto = fila.Cells["codigoproducto"].Value.ToString().Trim();

            Galnelin.Core.Producto pProducto = new Galnelin.Core.Producto(pConexion);
            pProducto.RecuperarRegistro(sProducto);





            string sCodigoOEM = pProducto.Oem;


            // After Clear the count is 0, so the else branch creates the first tab.
            uTabPrincipal.Tabs.Clear();

            UltraTab tab;

            if (uTabPrincipal.Tabs.Count > 0)
            {
                tab = uTabPrincipal.Tabs[0];
            } else {

                // Events are switched off while adding so that creating the tab raises no
                // SelectedTabChanged before the strip is complete.
                uTabPrincipal.EventManager.AllEventsEnabled = false;
                tab = uTabPrincipal.Tabs.Add(sProducto, sProducto);
                uTabPrincipal.EventManager.AllEventsEnabled = true;

            }

            tab.Key = sProducto;
            tab.Text=sProducto;
            // Tag holds the OEM code of the product shown on the tab and the tooltip its
            // description; equivalent tabs get the same from columns 1 and 2 of the query.
            tab.Tag=pProducto.Oem;
            tab.ToolTipText = pProducto.Descripcion;

            Devart.Data.PostgreSql.PgSqlCommand pPgCommand = new Devart.Data.PostgreSql.PgSqlCommand(
                "select codigoproducto, oem, descripcion from  public.sp_retorna_codigos_equivalentes ( :codigoproducto) ", pConexion);
            
            pPgCommand.Parameters.Add("codigoproducto", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = sProducto;

            Devart.Data.PostgreSql.PgSqlDataReader pCodigosEquivalentes = pPgCommand.ExecuteReader();
            while (pCodigosEquivalentes.Read())
            {
                
                // A row that fails while being read or added is skipped, and the remaining
                // equivalents are still added.
                try
                {
                    string sNumeroEquivalente = pCodigosEquivalentes.GetString(0);
                    uTabPrincipal.EventManager.AllEventsEnabled = false;
                    tab = uTabPrincipal.Tabs.Add(sNumeroEquivalente, sNumeroEquivalente);
                    uTabPrincipal.EventManager.AllEventsEnabled = true;
                    tab.ToolTipText = pCodigosEquivalentes.GetString(2);

                    tab.Tag = pCodigosEquivalentes.GetString(1);
                        

                    

                } catch {  }

            }
            pCodigosEquivalentes.Close();
            // SelectedTabChanged stays off while every tab is restyled, so styling cannot trigger
            // tile loads.
            uTabPrincipal.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanged, false);
            foreach (UltraTab tb in uTabPrincipal.Tabs)
            {
                Galnelin.Core.Producto oProducto = new Galnelin.Core.Producto(pConexion);
                oProducto.RecuperarRegistro(tb.Text.Trim());

                string equiv1 = sProducto;
                string equiv2 = tb.Text.Trim();



                // Each tab's product is compared with the row's product. A non-empty result is
                // taken as a colour name.
                string sColor = oProducto.Comparar_TipoEquivalencia(equiv1, equiv2);

                // The tab for the row's own product is shown in bold at 7.5 points.
                if (equiv1 == equiv2)
                {
                    tb.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    tb.Appearance.FontData.SizeInPoints = 7.5f;
                }

                if (sColor != "")
                {

                    tb.Appearance.BackColor = Color.FromName(sColor);
                    tb.Appearance.BackColor2 = Color.FromName(sColor);
                    tb.Appearance.ForeColor = Color.Black;
                }

                // A disabled product is greyed out over any equivalence colour. A product that is
                // not disabled keeps its equivalence colour, or gets the system colour when there
                // is none. A product marked for disabling turns red over either.
                if (oProducto.ProductoInhabilitado)
                {

                    tb.Appearance.BackColor = Color.Gainsboro;
                    tb.Appearance.BackColor2 = Color.Gainsboro;
                    tb.Appearance.ForeColor = Color.Gray;




                }
                else
                {

                    if (sColor == "")
                    {

                        tb.Appearance.BackColor = SystemColors.Control;
                        tb.Appearance.BackColor2 = SystemColors.Control;
                        tb.Appearance.ForeColor = Color.Black;
                    }
                    if (oProducto.Marcado_para_Inhabilitar)
                    {
                        //Marcado para inhabilitar...

                        tb.Appearance.BackColor = Color.Red;
                        tb.Appearance.BackColor2 = Color.Red;
                        tb.Appearance.ForeColor = Color.Black;



                        // This is set on every tab in turn, so after the loop it reflects the last
                        // enabled tab. The handler call below recomputes it for the first tab.
                        // Example: with tabs [A, B] and only B marked, the loop leaves the order
                        // panel disabled and the handler enables it again for A.
                        cConsulta_Pedido1.Enabled = false;

                    }
                    else
                    {

                        cConsulta_Pedido1.Enabled = true;
                    }

                }

            }
            uTabPrincipal.EventManager.SetEnabled(Infragistics.Win.UltraWinTabControl.UltraTabControlEventId.SelectedTabChanged, true);

            // The handler is also called directly below, so the tiles load for the first tab
            // whether or not this assignment raised the event.
            uTabPrincipal.SelectedTab = uTabPrincipal.Tabs[0];

            Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs je = new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs(uTabPrincipal.Tabs[0], null);
            uTabPrincipal_SelectedTabChanged(this, je);

            // Removing before adding keeps exactly one subscription although CargarTabs runs on
            // every row activation.
            this.cListaPrecios.removerPedidos -= this.removerPedidos;
            this.cListaPrecios.removerPedidos += this.removerPedidos;
            }
            finally
            {
                pConexion.Close();
            }
        }

        /// <summary>
        /// Loads the tiles for the selected tab's product code, using the shared connection. The
        /// product data tile always loads, and each other tile loads only while visible. The panels
        /// are then enabled or disabled by the product's status. A null tab clears the panels
        /// instead.
        /// </summary>
        private void uTabPrincipal_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {

            // The loading image is shown and hidden within this same synchronous call.
            imgImportando.Visible = true;
         

            UltraTab tab = e.Tab;
            if (tab != null)
            {

                Devart.Data.PostgreSql.PgSqlConnection pConexion = psConnection;
               
                cConsulta_DatosProducto1.Connection = pConexion;
                cConsulta_Inventario1.Connection = pConexion;
                cConsulta_Transito1.Connection = pConexion;
                
                cConsulta_Transito1.user = ulUsersLogin;
                cConsulta_Requisiciones1. Conexion = pConexion;
                cConsulta_Pedido1.Connection = pConexion;
                cConsulta_Proveedores1 .Connection = pConexion;
                
                
                cConsulta_Pedido1.codigoempleado = ulUsersLogin.CodigoEmpleado;

                cConsultaEstadisticasAportacionesVentaPerdida1.psConnection = pConexion;
                cListadoProductosSolicitados1 .Conexion= pConexion;
                cListaPrecios.users = ulUsersLogin;
                cHistorial_Costos1.pscConnection = pConexion;
                cHistorial_Costos1.sucursal = sSucursal;


                Galnelin.Core.Producto pProducto = new Galnelin.Core.Producto(pConexion);
                pProducto.RecuperarRegistro(tab.Text.Trim());


                    // The product data tile loads first because the price list further down reads
                    // its OEM value.
                    cConsulta_DatosProducto1.Sucursal = sSucursal;
                    cConsulta_DatosProducto1.LoadData(tab.Text);
                    cConsulta_DatosProducto1.UsuarioLogueado = ulUsersLogin;
                    
                    // Hidden tiles are skipped and keep their old content until a later tab change
                    // finds them visible.
                    if(tile_inventarios.Visible)
                    {
                       
                        cConsulta_Inventario1.Sucursal = sSucursal;
                        cConsulta_Inventario1.LoadData(tab.Text);
                       
                    }

                    if (tile_proveedores.Visible)
                    {
                        cConsulta_Proveedores1.LoadData(tab.Text);
                     
                    }

                    if (tile_transito.Visible)
                    {
                        cConsulta_Transito1.LoadData(tab.Text, pProducto.Oem);
                        cConsulta_Transito1.HabilitarColumnaBorrar();
                       
                    }

                    if (tile_requisiciones.Visible)
                    {

                        cConsulta_Requisiciones1.CargarDatos(tab.Text);
                        

                    }

                    cConsulta_Pedido1.CodigoProducto = tab.Text;
                    cConsulta_Pedido1.User = psConnection.UserId;
                    cConsulta_Pedido1.Sucursal = this.sSucursal;

                    if (tile_lista_precios.Visible)
                    {
                        cListaPrecios.psConnection = pConexion;
                        cListaPrecios.Incluir_Cotizaciones_En_Consulta = true;
                        cListaPrecios.CargarDatos(tab.Text, cConsulta_DatosProducto1.OEM, "");
                        

                    }
                    if (TileAportacionesPorSucursalVP.Visible)
                    {
                        cConsultaEstadisticasAportacionesVentaPerdida1.CargarEstadisticasSucursales(pProducto.Oem, pProducto.Marca, pProducto.CodigoProducto);
                    }
                    if (tileHistorialCosto.Visible)
                    {
                        cHistorial_Costos1.codigoproducto = tab.Text;
                        cHistorial_Costos1.llenar_datagrid();

                    }

              
                    // bSeleccionado is true only for a product that is not disabled. It enables or
                    // disables the product data, inventory, supplier, transit and requisition
                    // panels together.
                    bool bSeleccionado = false;
                    if (pProducto.ProductoInhabilitado) {

                        bSeleccionado = false;
                    }
                    else
                    {

                        bSeleccionado = true;
                    }

                        cConsulta_DatosProducto1.Enabled = bSeleccionado;
                        cConsulta_Inventario1.Enabled = bSeleccionado;

                    // The order panel needs both conditions: the product is not disabled and not
                    // marked for disabling.
                    if (pProducto.Marcado_para_Inhabilitar)
                    {
                        //Marcado para inhabilitar...

                        
                        cConsulta_Pedido1.Enabled = false;

                    }
                    else
                    {

                        cConsulta_Pedido1.Enabled = bSeleccionado; 
                    }
                    


                    cConsulta_Proveedores1.Enabled = bSeleccionado;
                        cConsulta_Transito1.Enabled = bSeleccionado;

                        cConsulta_Requisiciones1.Enabled = bSeleccionado;
            }
            else
            {

                // With no tab, the order panel is cleared and the other tiles are loaded with
                // empty codes. The price, statistics and cost tiles are left as they were.
                cConsulta_Pedido1.Clear();
                cConsulta_DatosProducto1.LoadData("");
                cConsulta_Inventario1.LoadData("");
                cConsulta_Proveedores1.LoadData("");
                cConsulta_Transito1.LoadData("", "");
                cConsulta_Requisiciones1.Limpiar();

            }

            imgImportando.Visible = false;

        }
        /// <summary>
        /// Casts its argument to UltraTab, which throws InvalidCastException for any other argument
        /// type.
        /// </summary>
        private  void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            UltraTab tab = (UltraTab)e.Argument;
        }

        /// <summary>
        /// Saves a click on the trabajado checkbox column and recolours the row. Only that column
        /// is handled, and an empty cell text is ignored.
        /// </summary>
        private void grdListasProductos_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {

            if (e.Cell.Column.Key == "trabajado")
            {

                if (!string.IsNullOrEmpty(e.Cell.Text)) { 
                    // Cell.Text is the displayed value at the moment of the change, "True" or
                    // "False", which Convert.ToBoolean parses.
                    bool bTrabajado = Convert.ToBoolean(e.Cell.Text);
                    int iDetalleId = Convert.ToInt32(e.Cell.Row.Cells["detalleid"].Value);
                    ActualizarDetalleTrabajado(iDetalleId, bTrabajado);

                    if (bTrabajado)
                    {
                        e.Cell.Row.Appearance.BackColor = Color.LightGreen;
                    } else {
                        e.Cell.Row.Appearance.BackColor = Color.White;
                    }
                }


            }

        }


        /// <summary>
        /// Catches shortcuts before the focused control sees them. Ctrl+N, or Down while the grid
        /// has focus, advances to the next unworked row. Ctrl+T toggles the active row. A
        /// combination in accesosRapidos selects the tab at its index.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.N) || (keyData == Keys.Down && grdListasProductos.ContainsFocus)) // Ir a la siguient linea, la fila seleccionada se marca como trabajada.
            {
                hotkey();
                return true;
            }
            if (keyData == (Keys.Control | Keys.T)) // Marcar la fila seleccionada como trabajada.
            {
                marcarTrabajada();
                return true;
            }

            if (accesosRapidos.ContainsKey(keyData))
            {

                int iTabIndex;
                accesosRapidos.TryGetValue(keyData, out iTabIndex);

                // An index beyond the current tabs throws here. The catch then lets the key fall
                // through to the base handling.
                try
                {
                    uTabPrincipal.SelectedTab = uTabPrincipal.Tabs[iTabIndex];
                    uTabPrincipal.ActiveTab = uTabPrincipal.Tabs[iTabIndex];

                    return true;
                    
                }
                catch (Exception)
                {
                }



            }
           

            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Writes the worked flag for one detail row with the logged-in employee code inside a
        /// transaction. On failure it rolls back and shows the error. The grid cell is not touched
        /// here; callers set it.
        /// </summary>
        private void ActualizarDetalleTrabajado(int detalleid, bool trabajado)
        {

            Devart.Data.PostgreSql.PgSqlTransaction pPgTransaction = psConnection.BeginTransaction();
            Devart.Data.PostgreSql.PgSqlCommand pPgCommand = new Devart.Data.PostgreSql.PgSqlCommand(
                "select * from  bodega.sp_pedido_cotizacion_detalle_registro_trabajado__upd (  :detalleid, :codigoempleado, :trabajado )", psConnection);

            try
            {
                pPgCommand.Parameters.Add("detalleid", Devart.Data.PostgreSql.PgSqlType.Int).Value = detalleid;
                pPgCommand.Parameters.Add("codigoempleado", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = ulUsersLogin.CodigoEmpleado;
                pPgCommand.Parameters.Add("trabajado", Devart.Data.PostgreSql.PgSqlType.Boolean).Value = trabajado;

                pPgCommand.ExecuteNonQuery();

                pPgTransaction.Commit();
            }
            catch ( Exception ex ) {

                pPgTransaction.Rollback();
                MessageBox.Show("Error al marcar producto como trabajado " + ex.Message );
            }


        }

        private void txtPedido_Numero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdCargarCotizaciones.Focus();

            }
        }

        private void txtPedido_CodigoProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdCargarCotizaciones.Focus();
            }
        }

        /// <summary>
        /// Marks the active row as worked if it isn't already, then moves down to the next unworked
        /// row. It does nothing with fewer than two rows or no active row.
        /// </summary>
        private void hotkey()
        {
            if (grdListasProductos.Rows.Count <= 1 || grdListasProductos.ActiveRow == null)
            {
                return;
            }


            int actual = grdListasProductos.ActiveRow.Index;

            var trabajado = grdListasProductos.ActiveRow.Cells["trabajado"].Value != DBNull.Value && bool.Parse(grdListasProductos.ActiveRow.Cells["trabajado"].Value.ToString());
           

            if (!trabajado) {

                marcarTrabajada();
            }

                grdListasProductos.Rows[actual].Selected = false;


            // Each later row is selected, the view scrolls one line with a 20 ms pause, and the
            // walk stops at the first unworked row, which it activates; worked rows are deselected
            // on the way. Example: active row 0, rows 1 and 2 worked, row 3 not, so row 3 becomes
            // active after three scroll steps. If every later row is worked, the active row does
            // not change.
            for (var i = actual + 1; i <= grdListasProductos.Rows.Count - 1; i++)
            {
                grdListasProductos.Rows[i].Selected = true;
                Thread.Sleep(20);
                grdListasProductos.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);

                if (grdListasProductos.Rows[i].Cells["trabajado"].Value == DBNull.Value || !bool.Parse(grdListasProductos.Rows[i].Cells["trabajado"].Value.ToString()))
                {

                    // Activation raises AfterRowActivate, which rebuilds the tabs for the new row.
                    grdListasProductos.Rows[i].Activate();
                   
                    return;
                }
                else
                {

                    grdListasProductos.Rows[i].Selected = false;
                }


            }
        }

        /// <summary>
        /// Toggles the worked flag of the active row. It sets the cell, saves it and recolours the
        /// row.
        /// </summary>
        private void marcarTrabajada()
        {
            if (grdListasProductos.Rows.Count == 0 || grdListasProductos.ActiveRow == null) {

                return;
            }
            int detalleid;
            detalleid = Convert.ToInt32(grdListasProductos.ActiveRow.Cells["detalleid"].Value.ToString());

            // DBNull turns into an empty string through ToString, so a null flag counts as not
            // worked and becomes true.
            if (string.IsNullOrEmpty(grdListasProductos.ActiveRow.Cells["trabajado"].Value.ToString()) || !bool.Parse(grdListasProductos.ActiveRow.Cells["trabajado"].Value.ToString()))
            {

                grdListasProductos.ActiveRow.Cells["trabajado"].Value = true;
                ActualizarDetalleTrabajado(detalleid, true);
                grdListasProductos.ActiveRow.Appearance.BackColor = Color.LightGreen;
            }
            else
            {
                grdListasProductos.ActiveRow.Cells["trabajado"].Value = false;
                ActualizarDetalleTrabajado(detalleid, false);
                grdListasProductos.ActiveRow.Appearance.BackColor = Color.White;
            }


        }

        /// <summary>
        /// Enter in the grid moves to the next row; that activation rebuilds the tabs.
        /// </summary>
        private void grdListasProductos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {


                grdListasProductos.PerformAction(UltraGridAction.NextRow, false, false);
            }
        }

        private void frmPedidos_MegaVentana_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the requested-products list to a file when the window closes, whether that
            // tile is visible or not.
            cListadoProductosSolicitados1.GuardarEnArchivo(false);
        }

        private void ultraPictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void txtPedido_CodigoProveedor_ValueChanged(object sender, EventArgs e)
        {

        }

        private void ultraLabel3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets up the requested-products tile with the connection and branch, loads its branches
        /// and starts a new list through its own New button handler.
        /// </summary>
        private void frmPedidos_MegaVentana_Load(object sender, EventArgs e)
        {
            cListadoProductosSolicitados1.Conexion = psConnection;
            cListadoProductosSolicitados1.Sucursal = sSucursal;
            cListadoProductosSolicitados1.CargarSucursales();
            cListadoProductosSolicitados1.cmdNuevo_Click(sender, e);
        }

        private void ultraLabel2_Click(object sender, EventArgs e)
        {

        }

        private void txtPedido_Numero_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each checkbox only shows or hides its tile. A tile shown later stays empty until the
        /// next tab change loads it.
        /// </summary>
        private void chkHistorialCosto_CheckedChanged(object sender, EventArgs e)
        {
            tileHistorialCosto.Visible = chkHistorialCosto.Checked;
        }

        private void chkListaPrecio_CheckedChanged(object sender, EventArgs e)
        {
            tile_lista_precios.Visible = chkListaPrecio.Checked;
        }

        private void chkProductosSolicitados_CheckedChanged(object sender, EventArgs e)
        {
            tile_productos_solicitados.Visible = chkProductosSolicitados.Checked;
        }

       
        private void chkInventarios_CheckedChanged(object sender, EventArgs e)
        {
            tile_inventarios.Visible = chkInventarios.Checked;
        }

        private void ultraTile5_StateChanged(object sender, Infragistics.Win.Misc.TileStateChangedEventArgs e)
        {

        }

        private void chktransito_CheckedChanged(object sender, EventArgs e)
        {
            tile_transito.Visible = chktransito.Checked;
        }

        private void ultraTile3_StateChanged(object sender, Infragistics.Win.Misc.TileStateChangedEventArgs e)
        {

        }

        private void chkproveedores_CheckedChanged(object sender, EventArgs e)
        {
            tile_proveedores.Visible = chkproveedores.Checked;
        }

        private void ckrequicisiones_CheckedChanged(object sender, EventArgs e)
        {
            tile_requisiciones.Visible = ckrequicisiones.Checked;
        }

        private void chkAportacionesPorSucursal_CheckedChanged(object sender, EventArgs e)
        {
            TileAportacionesPorSucursalVP.Visible = chkAportacionesPorSucursal.Checked;
        }

        private void cConsulta_Inventario1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// fila carries origin branch, destination branch, product code and quantity, in that
        /// order, as the lookup and the quantity sum use them. A new origin/destination/product key
        /// is added as a row. For a key already present, Yes replaces the row, No adds the new
        /// quantity (5 requested before plus 3 now gives 8), and Cancel changes nothing.
        /// </summary>
        private void cConsulta_Inventario1_OnCantidadSolicitadaCorrectamente(object[] fila)
        {
            //,sucursalorigen,sucursaldestino,codigoproducto
            Galnelin.Bodega.AdminProductos.dsConsultaProductoCAAP.tablaOrigenDestinoDetalleProductosRow filaPisada=
                cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.FindBysucursalorigensucursaldestinocodigoproducto(fila[0].ToString(),fila[1].ToString(),fila[2].ToString());
            if (filaPisada==null)
            {
                cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Add(fila);
            }
            else
            {
                DialogResult Resultado= MessageBox.Show("Previamente se solicitó "+filaPisada.cantidad+" unidad(es) de este producto con origen "+filaPisada.sucursalorigen+" y con destino "+filaPisada.sucursaldestino+"...\n¿Desea sobreescribir la cantidad anteriormente solicitada por la cantidad actual?\n\nSi Responde 'SI', se sobreescribirá la cantidad solicitada.\nSi Responde 'NO' se acumulará a la cantidad solicitada.\nSi Responde 'Cancelar' no se efectuara ninguna acción.", "GALNELIN", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                switch (Resultado)
                {
                    case DialogResult.Yes:
                        cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Remove(filaPisada);
                        cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Add(fila);
                        break;
                    case DialogResult.No:
                        filaPisada.cantidad = filaPisada.cantidad + Convert.ToInt32(fila[3]);
                        break;
                }
            }
            // The requested-products detail is refreshed in every case, Cancel included, and focus
            // goes back to the product grid.
            cListadoProductosSolicitados1.CargarPisoDetalleProducto();
            grdListasProductos.Focus();
        }

        

     
    }
}
