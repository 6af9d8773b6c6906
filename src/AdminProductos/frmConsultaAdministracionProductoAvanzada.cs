/*
 * Runs an advanced product search screen in Windows Forms, backed by PostgreSQL. The constructor
 * opens a private connection cloned from the caller's connection and fills the branch and
 * country-of-origin combos. It then hands that connection, the branch and the logged-in user to
 * every embedded query component, and finally resets the screen through the New Query button's
 * handler. Changing the upper search tab wipes the result tabs and the product table, shows only
 * the grid column that search uses, and focuses its first filter. A shared key handler moves focus
 * between the filters on Enter. Quantities requested from the inventory component are merged into
 * the requested-products list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galnelin.Core.Users_Login;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinTabControl;
namespace Galnelin.Bodega.AdminProductos
{
    public partial class frmConsultaAdministracionProductoAvanzada : Form
    {
        /// <summary>
        /// The form's own open connection, separate from the one passed in, and shared by every
        /// loader and embedded component below; nothing in this class closes it.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// Branch code passed to the constructor and forwarded to the requested-products and
        /// product-data components.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// User name passed to the constructor; the full login object is kept separately in user.
        /// </summary>
        private string sUser;
        /// <summary>
        /// Logged-in user, whose CodigoEmpleado and object reference are passed to the order,
        /// transit, product-data and price-list components.
        /// </summary>
        public UsersLogin user;

        private System.ComponentModel.IContainer components;
        private UltraTabControl uTabArriba;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private GroupBox groupBox1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaHasta;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaDesde;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreProveedor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMarcaProducto;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraButton cmdRealizarBusqueda;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbPaisOrigen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        /// <summary>
        /// Typed dataset whose productos table is emptied each time the upper search tab changes.
        /// </summary>
        private dsConsultaProductoCAAP dsConsultaProductoCAAP1;
        private Panel panel4;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private Infragistics.Win.Misc.UltraButton cmdGenerarRequisiciones;
        private Infragistics.Win.Misc.UltraButton cmdNuevaConsulta;
        private ToolTip Tips;
        private UltraTabPageControl ultraTabPageControl6;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido cConsulta_Pedido1;
        private UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreProveedorPedido;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoproveedorPedido;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroPedido;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraButton cmdPasarDerecha;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSucursalAjuste;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroAjuste;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.Misc.UltraButton cmdPasarIzquierda;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdListadoAjustes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProductoHasta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoproductoDesde;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private Infragistics.Win.Misc.UltraLabel ultraLabel35;
        private Infragistics.Win.Misc.UltraLabel ultraLabel36;
        private Infragistics.Win.Misc.UltraLabel ultraLabel37;
        private System.ComponentModel.BackgroundWorker Trabajador;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ExpandableBoxMain;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Panel panel1;
        private UltraTabControl uTabPrincipal;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker cmbColorMarcadosParaInhabilitar;
        private Infragistics.Win.Misc.UltraTilePanel ultraTilePanel1;
        private Infragistics.Win.Misc.UltraTile tile_inventarios;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Inventario cConsulta_Inventario1;
        private Infragistics.Win.Misc.UltraTile tile_proveedores;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Proveedores cConsulta_Proveedores1;
        private Infragistics.Win.Misc.UltraTile tile_productos_solicitados;
        private Galnelin.Bodega.AdminProductos.Componentes.cListadoProductosSolicitados cListadoProductosSolicitados1;
        private Infragistics.Win.Misc.UltraTile tile_transito;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Transito cConsulta_Transito1;
        private Infragistics.Win.Misc.UltraTile tileHistorialCosto;
        private Galnelin.Bodega.V2.Compra.Componentes.cHistorial_Costos cHistorial_Costos1;
        private Infragistics.Win.Misc.UltraTile tile_requisiciones;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Requisiciones cConsulta_Requisiciones1;
        private SplitContainer splitContainer1;
        private Splitter splitter2;
        private Splitter splitter1;
        private Splitter splitter5;
        private Splitter splitter3;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_DatosProducto cConsulta_DatosProducto1;
        private Splitter splitter4;
        /// <summary>
        /// Result grid whose "cantidad" and "aportacion_procesada" columns are hidden or shown by
        /// uTabArriba_SelectedTabChanged, so both column keys must exist in band 0.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSucursal2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private Infragistics.Win.Misc.UltraLabel ultraLabel42;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.Misc.UltraLabel ultraLabel44;
        private Infragistics.Win.Misc.UltraLabel ultraLabel45;
        private Panel panel3;
        private CheckBox chkInventarios;
        private CheckBox chkProductosSolicitados;
        private CheckBox chkHistorialCosto;
        private CheckBox ckrequicisiones;
        private CheckBox chkproveedores;
        private CheckBox chktransito;
        private CheckBox chkListaPrecio;
        private Infragistics.Win.Misc.UltraTile tile_Lista_de_Precios;
        private Galnelin.Core.BarcodeReader.Compras.cControlPedidoAportaciones_Core cListaPrecios;
        private CheckBox chkAportacionesPorSucursal;
        private Infragistics.Win.Misc.UltraTile TileAportacionesPorSucursalVP;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsultaEstadisticasAportacionesVentaPerdida cConsultaEstadisticasAportacionesVentaPerdida1;
        private UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel40;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private Infragistics.Win.Misc.UltraLabel ultraLabel46;
        private Infragistics.Win.Misc.UltraLabel ultraLabel47;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtFechaHasta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel49;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtFechaDesde;
        private Infragistics.Win.Misc.UltraLabel ultraLabel48;
        private CheckBox chkMostrarTrabajadas;
        private PictureBox Loading;
        private DevExpress.XtraEditors.CheckEdit chkDevolucion;
        private DevExpress.XtraEditors.CheckEdit chkResurtidoCancelado;
        private DevExpress.XtraEditors.CheckEdit chkEnExhibicion;
        private DevExpress.XtraEditors.CheckEdit chkCambioUnidVenta;
        private DevExpress.XtraEditors.CheckEdit chkSobreIvnMax;
        private DevExpress.XtraEditors.CheckEdit chkCantiIventario;
        private Panel panelChecks;
        private Panel panel5;
        private DevExpress.XtraEditors.CheckEdit chk06;
        private DevExpress.XtraEditors.CheckEdit chk05;
        private DevExpress.XtraEditors.CheckEdit chk04;
        private DevExpress.XtraEditors.CheckEdit chk01;


        /// <summary>
        /// Order matters here: the connection must be open before the combos are loaded and before
        /// the components receive it, and the reset at the end runs only after everything is wired.
        /// </summary>
        public frmConsultaAdministracionProductoAvanzada(PgSqlConnection pConnection, string pSucursal, string pUser, UsersLogin user)
        {
            InitializeComponent();
            // Static switch that turns off the WinForms cross-thread access check for every
            // control in the process, not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Both range dates start at the current date and time, so the default range covers a
            // single day.
            cmbFechaDesde.Value = cmbFechaHasta.Value = DateTime.Now;
            // The clone takes the caller's connection string, and the password is assigned on its
            // own rather than read back from that string, so this form gets an independent
            // session.
            PgSqlConnection newConnection = new PgSqlConnection(pConnection.ConnectionString);
            newConnection.Password = pConnection.Password;
            // Opened before CargarSucursales and CargarPaisOrigenProductos run their queries on
            // it.
            newConnection.Open();
            psConnection = newConnection;
            this.user = user;
            sSucursal = pSucursal;
            sUser = pUser;
            CargarSucursales();
            CargarPaisOrigenProductos();
            // Each embedded component receives the same open connection; the property name differs
            // per component (Connection, Conexion, pscConnection, psConnection).
            cConsulta_DatosProducto1.Connection = psConnection;
            cConsulta_DatosProducto1.UsuarioLogueado = user;
            cConsulta_Inventario1.Connection = psConnection;
            cConsulta_Transito1.Connection = psConnection;
            cConsulta_Proveedores1.Connection = psConnection;
            cHistorial_Costos1.pscConnection = psConnection;
            cListadoProductosSolicitados1.Conexion = psConnection;
            cListadoProductosSolicitados1.Sucursal = sSucursal;
            cConsulta_DatosProducto1.Sucursal = sSucursal;
            cConsulta_Requisiciones1.Conexion = psConnection;
            cConsulta_Pedido1.Connection = psConnection;
            // Empties the order component before first use.
            cConsulta_Pedido1.Clear();
            cListaPrecios.psConnection = psConnection;
            cConsultaEstadisticasAportacionesVentaPerdida1.psConnection = psConnection;
            // Enables the delete column in the transit component's grid.
            cConsulta_Transito1.HabilitarColumnaBorrar();
            cConsulta_Pedido1.codigoempleado = user.CodigoEmpleado;
            cConsulta_Transito1.user = user;
            cListaPrecios.users = user;
            // Runs the New Query button's handler so the form opens in the same state that button
            // produces.
            cmdNuevaConsulta_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// fila carries origin branch, destination branch and product code in slots 0 to 2,
        /// matching the key lookup below, and the quantity in slot 3. With no existing row, the row
        /// is added as is. Otherwise the user chooses: for example, previous 5 plus new 3 gives 3
        /// on Yes, 8 on No, and stays 5 on Cancel. The list is reloaded and the grid focused after
        /// every choice, Cancel included.
        /// </summary>
        private void cConsulta_Inventario1_OnCantidadSolicitadaCorrectamente(object[] fila)
        {
            // A row keyed by origin, destination and product counts as a duplicate; a different
            // origin or destination for the same product is a separate request.
            var prevquery = cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.FindBysucursalorigensucursaldestinocodigoproducto(fila[0].ToString(), fila[1].ToString(), fila[2].ToString());
            if (prevquery == null)
            {
                cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Add(fila);
            }
            else
            {
                switch (MessageBox.Show("Previamente se solicitó " + prevquery.cantidad + " unidad(es) de este producto con origen " + prevquery.sucursalorigen + " y con destino " + prevquery.sucursaldestino + "...\n¿Desea sobreescribir la cantidad anteriormente solicitada por la cantidad actual?\n\nSi Responde 'SI', se sobreescribirá la cantidad solicitada.\nSi Responde 'NO' se acumulará a la cantidad solicitada.\nSi Responde 'Cancelar' no se efectuara ninguna acción.",
        "GALNELIN", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    case DialogResult.Yes:
                        // The old row is removed before the new one is added, because adding a
                        // second row with the same key would violate the table's key constraint.
                        cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Remove(prevquery);
                        cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Add(fila);
                        break;
                    case DialogResult.No:
                        // Only the quantity is changed; the other values in fila are dropped.
                        // Convert.ToInt32 turns a null quantity into 0 and throws on text that is
                        // not a whole number.
                        prevquery.cantidad = prevquery.cantidad + Convert.ToInt32(fila[3]);
                        break;
                    default:
                        break;
                }
            }
            // Refreshes the requested-products component from its table so the change shows up.
            cListadoProductosSolicitados1.CargarPisoDetalleProducto();
            grdDetalle.Focus();
        }

        /// <summary>
        /// Fills the country-of-origin combo, listed by description; the combo shows descripcion
        /// and yields origenid as its value.
        /// </summary>
        private void CargarPaisOrigenProductos()
        {
            string sql = @" select origenid,
                                   descripcion
                            from productopaisorigen
                            order by descripcion";
            PgSqlDataAdapter da = new PgSqlDataAdapter(new PgSqlCommand(sql, psConnection));
            System.Data.DataTable dt1 = new System.Data.DataTable("dt1");
            // Fill opens and closes the connection itself only if it is closed; here it is already
            // open from the constructor.
            da.Fill(dt1);

            cmbPaisOrigen.DataSource = dt1;
            cmbPaisOrigen.ValueMember = "origenid";
            cmbPaisOrigen.DisplayMember = "descripcion";
        }

        /// <summary>
        /// Loads two branch lists: active branches plus an all-branches entry for the search and
        /// adjustment combos, and active branches alone, sorted by code, for cmbSucursal2.
        /// </summary>
        private void CargarSucursales()
        {
            // The extra row has a null branch code, so picking "Todas las Sucursales" gives a null
            // value. With no ORDER BY on the UNION, the row order, including where that entry
            // lands, is left to the server.
            string sql = @" select sucursal,
                                   descripcion
                            from localidades
                            where activa
                            union
                            select null,
                                   'Todas las Sucursales'";
            PgSqlDataAdapter da = new PgSqlDataAdapter(new PgSqlCommand(sql, psConnection));
            DataTable dt1 = new DataTable("dt1");
            da.Fill(dt1);
            // Both combos are bound to the same DataTable instance, so they list identical rows.
            cmbSucursalAjuste.DataSource = cmbSucursal.DataSource = dt1;
            cmbSucursalAjuste.ValueMember = cmbSucursal.ValueMember = "sucursal";
            cmbSucursalAjuste.DisplayMember = cmbSucursal.DisplayMember = "descripcion";

            // The second query has no null row and is sorted by branch code, so cmbSucursal2
            // always needs a real branch.
            sql = @" select sucursal,
                           descripcion
                    from localidades
                    where activa order by sucursal ";
            da = new PgSqlDataAdapter(new PgSqlCommand(sql, psConnection));
            dt1 = new DataTable("dt1");
            da.Fill(dt1);
            cmbSucursal2.DataSource = dt1;
            cmbSucursal2.ValueMember = "sucursal";
            cmbSucursal2.DisplayMember = "descripcion";
        }

        /// <summary>
        /// Each tab switch discards the previous search: the dynamic tabs of uTabPrincipal, the
        /// product rows and the cost history are cleared. Both optional columns are then hidden.
        /// Only "Resurtidos" shows cantidad and only "Ventas Perdidas por Falta de Inv." shows
        /// aportacion_procesada. Any tab key not listed keeps both hidden and moves no focus.
        /// </summary>
        private void uTabArriba_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            uTabPrincipal.Tabs.Clear();
            dsConsultaProductoCAAP1.productos.Clear();
            // Calls cHistorial_Costos1's ultraButton2_Click with this event's sender and
            // arguments.
            cHistorial_Costos1.ultraButton2_Click(sender, e);
            grdDetalle.DisplayLayout.Bands[0].Columns["cantidad"].Hidden = true;
            grdDetalle.DisplayLayout.Bands[0].Columns["aportacion_procesada"].Hidden = true;
            // Keys are compared as exact strings, so they must match the tab keys set on
            // uTabArriba, including case and punctuation.
            switch (e.Tab.Key)
            {
                case "Resurtidos":
                    grdDetalle.DisplayLayout.Bands[0].Columns["cantidad"].Hidden = false;
                    cmbFechaDesde.Focus();
                    break;
                case "Proveedor":
                    grdDetalle.DisplayLayout.Bands[0].Columns["cantidad"].Hidden = true;
                    txtCodigoProveedor.Focus();
                    break;
                case "Marca del Producto":
                    grdDetalle.DisplayLayout.Bands[0].Columns["cantidad"].Hidden = true;
                    txtMarcaProducto.Focus();
                    break;
                case "Pais de Origen":
                    grdDetalle.DisplayLayout.Bands[0].Columns["cantidad"].Hidden = true;
                    cmbPaisOrigen.Focus();
                    break;
                case "Pedidos":
                    grdDetalle.DisplayLayout.Bands[0].Columns["cantidad"].Hidden = true;
                    txtNumeroPedido.Focus();
                    break;
                case "Ventas Perdidas por Falta de Inv.":
                    grdDetalle.DisplayLayout.Bands[0].Columns["aportacion_procesada"].Hidden = false;
                    dtFechaDesde.Focus();
                    break;
            }
        }

        /// <summary>
        /// Dispatches on the sender's Name, so a control renamed in the designer loses its
        /// navigation without any error. Enter moves focus along two chains: order number, supplier
        /// code, search button; and start date, end date, branch, search button. The supplier code,
        /// brand and country fields jump straight to the search button. Keys other than Enter, and
        /// F2 on the supplier code, do nothing.
        /// </summary>
        private void KeyDownGenerico(object sender, KeyEventArgs e)
        {
            switch (((Control)sender).Name)
            {
                case "txtNumeroPedido":
                    if (e.KeyCode == Keys.Return)
                        txtCodigoproveedorPedido.Focus();
                    break;
                case "txtCodigoproveedorPedido":
                    if (e.KeyCode == Keys.Return)
                        cmdRealizarBusqueda.Focus();
                    break;
                case "cmbFechaDesde":
                    if (e.KeyCode == Keys.Return)
                        cmbFechaHasta.Focus();
                    break;
                case "cmbFechaHasta":
                    if (e.KeyCode == Keys.Return)
                        cmbSucursal.Focus();
                    break;
                case "cmbSucursal":
                    if (e.KeyCode == Keys.Return)
                        cmdRealizarBusqueda.Focus();
                    break;
                case "txtCodigoProveedor":
                    switch (e.KeyCode)
                    {
                        case Keys.Return:
                            cmdRealizarBusqueda.Focus();
                            break;
                        // F2 opens the supplier search on this form's connection; on OK the
                        // selected supplier code is written into the field, otherwise focus
                        // returns to it.
                        case Keys.F2:
                            V2.OrdenCompra.frmBuscarProveedores frmp = new V2.OrdenCompra.frmBuscarProveedores(psConnection);
                            if (frmp.ShowDialog() == DialogResult.OK)
                                txtCodigoProveedor.Value = frmp.CodigoProveedorSeleccionado;
                            else
                                txtCodigoProveedor.Focus();
                            // A form shown with ShowDialog is not disposed when it closes, so it
                            // is released here once the selected code has been read.
                            frmp.Dispose();
                            break;
                        default:
                            break;
                    }
                    break;
                case "txtMarcaProducto":
                    if (e.KeyCode == Keys.Return)
                        cmdRealizarBusqueda.Focus();
                    break;
                case "cmbPaisOrigen":
                    if (e.KeyCode == Keys.Return)
                        cmdRealizarBusqueda.Focus();
                    break;
                default:
                    break;
            }
        }
    }

}
