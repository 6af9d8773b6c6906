/*
 * Implements a purchase lookup screen: the user enters a product code or OEM, the matching product
 * and its related products become tabs, and the selected tab's code is pushed into many embedded
 * query controls (inventory, transit, providers, price list, cost history, requested products,
 * contributions and a pending-requisitions grid). Every constructor hands the same PostgreSQL
 * connection and dsConsultaCompra1 dataset to those controls, so they share one connection and one
 * set of tables. Searching runs cmdBuscar_Click, which validates through BuscarPorCodigo or
 * BuscarOem, then LoadProducto fills the tab source and selects a tab, which runs
 * utTab_SelectedTabChanged and buscar. With option 1 the screen switches to a requisition mode
 * with its own button and a focus timer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Galnelin.Bodega.Clases.Clases_Varias;
using Devart.Data.PostgreSql;
using Galnelin.Bodega.V2.Compra.Componentes;
using Galnelin.Bodega.AdminProductos.dsConsultaProductoCAAPTableAdapters;

namespace Galnelin.Bodega.V2.Compra.Pantallas
{
    /// <summary>
    /// Summary description for frmConsultaCompra.
    /// </summary>
    public class frmConsultaCompra : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ImageList ilImages;
        private Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra dsConsultaCompra1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Pool the connection came from; set only by the connection-string constructors, and
        /// Dispose returns pscConnection to it when usandoPool is true.
        /// </summary>
        private Galnelin.Core.ConnectionPool cpPool;
        private System.Windows.Forms.Panel pInventarios;
        private cConsulta_Inventario cConsulta_Inventario1;
        private System.Windows.Forms.Splitter splitter1;
        private cConsulta_Transito cConsulta_Transito1;
        private cConsulta_Proveedores cConsulta_Proveedores1;
        private UltraTabStripControl utTab;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private cConsulta_DatosProducto cConsulta_DatosProducto1;
        private DataSets.dsConsultaCompra_Productos dsConsultaCompra_Productos1;
        private cConsulta_VentasPerdidas cConsulta_VentasPerdidas1;
        /// <summary>
        /// Single connection shared by this form and every embedded control; the controls receive
        /// this reference, not their own connections.
        /// </summary>
        private PgSqlConnection pscConnection;
        private Timer timer1;
        /// <summary>
        /// Mode chosen by the option constructors; 1 selects the requisition path in
        /// cmdBuscar_Click, any other value (including the default 0) the normal path with cost
        /// history.
        /// </summary>
        private int op;
        private Infragistics.Win.UltraWinGrid.UltraGrid grDetalle;
        /// <summary>
        /// Backing table for grDetalle; buscar replaces this instance with a new table on every
        /// load, so other code must read the field each time rather than keep a reference.
        /// </summary>
        private System.Data.DataTable dt = new System.Data.DataTable("dt12");
        private Galnelin.Bodega.AdminProductos.Componentes.cListadoProductosSolicitados cListadoProductosSolicitados1;
        private Galnelin.Bodega.V2.Compra.Componentes.cHistorial_Costos cHistorial_Costos1;
        private Infragistics.Win.Misc.UltraTilePanel tileGridsDetalle;
        private Infragistics.Win.Misc.UltraTile tileTransito;
        private Infragistics.Win.Misc.UltraTile tileRequisicionesPendientes;
        private Infragistics.Win.Misc.UltraTile tileInventario;
        private Infragistics.Win.Misc.UltraTile tileProveedores;
        private Infragistics.Win.Misc.UltraTile tileHistorial_Costos;
        private Infragistics.Win.Misc.UltraTile tile_Productos_trabajados;
        private System.Windows.Forms.Panel pProveedores;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Galnelin.Bodega.V2.Compra.Componentes.cRequisicion_Pedido cRequisicion_Pedido1;
        private System.Windows.Forms.Splitter splitter4;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido cConsulta_Pedido1;
        private System.Windows.Forms.Splitter splitter3;
        private System.Windows.Forms.CheckBox chkInventario_Transito;
        private System.Windows.Forms.CheckBox chkProveedores;
        private System.Windows.Forms.CheckBox chkRequisicionesPendientes;
        private System.Windows.Forms.CheckBox chkHistorialCostos;
        private System.Windows.Forms.CheckBox chkInventario;
        private System.Windows.Forms.CheckBox chkProductosTrabajados;
        private Infragistics.Win.Misc.UltraTile ultraTile1;
        private Infragistics.Win.Misc.UltraTile ultraTile2;
        private Galnelin.Core.BarcodeReader.Compras.cControlPedidoAportaciones_Core cControlPedidoAportaciones_Core1;
        private System.Windows.Forms.CheckBox chkLista_Precios;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActualizarCostos;
        private System.Windows.Forms.Panel pTop_Left;
        private System.Windows.Forms.Panel pTop_Left_Fill;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOem;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBuscarSoloOemSecundarioPrincipales;
        private System.Windows.Forms.Panel pTop_Left_Top;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor txtCodigoProducto;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.Misc.UltraButton cmdBuscar;
        private Galnelin.Bodega.V2.Compra.Componentes.cCompra_ListaPrecios cConsulta_ListaPrecios1;
        private System.Windows.Forms.Panel pTop;
        private System.Windows.Forms.CheckBox chkAportacionesPorSucursal;
        private Infragistics.Win.Misc.UltraTile Tile_Estadisticas_Aportaciones;
        private Galnelin.Bodega.V2.Compra.Componentes.cConsultaEstadisticasAportacionesVentaPerdida cConsultaEstadisticasAportacionesVentaPerdida1;
        /// <summary>
        /// Logged-in user; set only by the constructors that take one, so it stays null in the
        /// connection-string constructors.
        /// </summary>
        private Galnelin.Core.Users_Login.UsersLogin ulUserLogin;
        /// <summary>
        /// True when pscConnection was opened from cpPool, which makes this form responsible for
        /// closing it; false when the caller supplied the connection and keeps ownership.
        /// </summary>
        private bool usandoPool;
        /// <summary>
        /// Builds the form from a connection string, opening a pooled connection that Dispose
        /// closes later. No user is supplied here, so cConsulta_Transito1.user receives the
        /// still-null ulUserLogin.
        /// </summary>
        public frmConsultaCompra(string sConnectionString, string sSucursal)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // InitializeComponent must run first: the controls wired below are only created there.
            cpPool = Core.ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            usandoPool = true;
            cConsulta_Inventario1.Connection = this.pscConnection;
            cConsulta_Inventario1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_Inventario1.Sucursal = sSucursal;
            cConsulta_Transito1.Connection = this.pscConnection;
            cConsulta_Transito1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_Transito1.Sucursal = sSucursal;
            // HabilitarColumnaBorrar is called in every constructor, so the transit control always
            // allows its delete column.
            cConsulta_Transito1.HabilitarColumnaBorrar();
            cConsulta_Transito1.user = ulUserLogin;
            cConsulta_VentasPerdidas1.Connection = pscConnection;
            cConsulta_VentasPerdidas1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_VentasPerdidas1.Sucursal = sSucursal;
            cConsulta_Proveedores1.Connection = this.pscConnection;
            cConsulta_Proveedores1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_Proveedores1.Sucursal = sSucursal;
            cConsulta_ListaPrecios1.Connection = this.pscConnection;
            cConsulta_ListaPrecios1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_ListaPrecios1.Sucursal = sSucursal;
            cConsulta_DatosProducto1.Connection = this.pscConnection;
            cConsulta_DatosProducto1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_DatosProducto1.Sucursal = sSucursal;
            cConsulta_Pedido1.Connection = this.pscConnection;
            cConsulta_Pedido1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_Pedido1.Sucursal = sSucursal;
            //
            cHistorial_Costos1.pscConnection = this.pscConnection;
            cHistorial_Costos1.sucursal = sSucursal;
            cListadoProductosSolicitados1.Conexion = this.pscConnection;
            cListadoProductosSolicitados1.Sucursal = sSucursal;
        }
        /// <summary>
        /// Builds the form around a caller-owned connection and a logged-in user; usandoPool stays
        /// false, so closing the form leaves the connection open. pUserLogin must not be null,
        /// because its CodigoEmpleado is read for the order control.
        /// </summary>
        public frmConsultaCompra(Devart.Data.PostgreSql.PgSqlConnection pConnection, string sSucursal, Galnelin.Core.Users_Login.UsersLogin pUserLogin)
        {
            InitializeComponent();
            this.pscConnection = pConnection;
            usandoPool = false;
            this.ulUserLogin = pUserLogin;
            cConsulta_Inventario1.Connection = this.pscConnection;
            cConsulta_Inventario1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_Inventario1.Sucursal = sSucursal;
            cConsulta_Transito1.Connection = this.pscConnection;
            cConsulta_Transito1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_Transito1.Sucursal = sSucursal;
            cConsulta_Transito1.HabilitarColumnaBorrar();
            cConsulta_Transito1.user = ulUserLogin;
            cConsulta_VentasPerdidas1.Connection = pscConnection;
            cConsulta_VentasPerdidas1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_VentasPerdidas1.Sucursal = sSucursal;
            cConsulta_Proveedores1.Connection = this.pscConnection;
            cConsulta_Proveedores1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_Proveedores1.Sucursal = sSucursal;
            cConsulta_ListaPrecios1.Connection = this.pscConnection;
            cConsulta_ListaPrecios1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_ListaPrecios1.Sucursal = sSucursal;
            cConsulta_DatosProducto1.Connection = this.pscConnection;
            cConsulta_DatosProducto1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_DatosProducto1.Sucursal = sSucursal;
            // Only the user-aware constructors give the product-data control the logged-in user.
            cConsulta_DatosProducto1.UsuarioLogueado = pUserLogin;
            cConsulta_Pedido1.Connection = this.pscConnection;
            cConsulta_Pedido1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_Pedido1.Sucursal = sSucursal;
            cConsulta_Pedido1.codigoempleado = ulUserLogin.CodigoEmpleado;
            //
            cHistorial_Costos1.pscConnection = this.pscConnection;
            cHistorial_Costos1.sucursal = sSucursal;

            // The contributions control gets the user here and again on every tab change.
            cControlPedidoAportaciones_Core1.users = ulUserLogin;
            //
            cListadoProductosSolicitados1.Conexion = this.pscConnection;
            cListadoProductosSolicitados1.Sucursal = sSucursal;
            cConsulta_Inventario1.Sucursal = sSucursal;
            // Starts the requested-products list in its new state right after its connection and
            // branch are set, passing this form as sender and no event arguments.
            cListadoProductosSolicitados1.cmdNuevo_Click(this, null);
        }
        /// <summary>
        /// Pooled-connection variant with a mode flag. With option 1 the order and provider
        /// controls and cost history are hidden, the requisition control and its button are shown,
        /// and the focus timer starts; any other option leaves the designer layout unchanged.
        /// </summary>
        public frmConsultaCompra(string sConnectionString, string sSucursal, int opcion)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Stored so cmdBuscar_Click can tell requisition mode from normal mode.
            this.op = opcion;
            if (opcion == 1)
            {
                cConsulta_Pedido1.Visible = false;
                cConsulta_Proveedores1.Visible = false;
                cRequisicion_Pedido1.Visible = true;
                ultraButton1.Visible = true;
                // Starts the polling timer that moves focus to the requisition button; only option
                // 1 starts it.
                timer1.Start();
                cHistorial_Costos1.Visible = false;
            }
            cpPool = Core.ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            usandoPool = true;
            cConsulta_Inventario1.Connection = this.pscConnection;
            cConsulta_Inventario1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_Inventario1.Sucursal = sSucursal;
            cConsulta_Transito1.Connection = this.pscConnection;
            cConsulta_Transito1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_Transito1.Sucursal = sSucursal;
            cConsulta_Transito1.HabilitarColumnaBorrar();
            cConsulta_VentasPerdidas1.Connection = pscConnection;
            cConsulta_VentasPerdidas1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_VentasPerdidas1.Sucursal = sSucursal;
            cConsulta_Proveedores1.Connection = this.pscConnection;
            cConsulta_Proveedores1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_Proveedores1.Sucursal = sSucursal;
            cConsulta_ListaPrecios1.Connection = this.pscConnection;
            cConsulta_ListaPrecios1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_ListaPrecios1.Sucursal = sSucursal;
            cConsulta_DatosProducto1.Connection = this.pscConnection;
            cConsulta_DatosProducto1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_DatosProducto1.Sucursal = sSucursal;
            cConsulta_Pedido1.Connection = this.pscConnection;
            cConsulta_Pedido1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_Pedido1.Sucursal = sSucursal;
            //
            cHistorial_Costos1.pscConnection = this.pscConnection;
            cHistorial_Costos1.sucursal = sSucursal;
            cListadoProductosSolicitados1.Conexion = this.pscConnection;
            cListadoProductosSolicitados1.Sucursal = sSucursal;
        }
        /// <summary>
        /// Caller-owned connection with mode flag and user; same option 1 layout change as the
        /// pooled variant, and the connection is not closed on dispose.
        /// </summary>
        public frmConsultaCompra(Devart.Data.PostgreSql.PgSqlConnection pConnection, string sSucursal, int opcion, Galnelin.Core.Users_Login.UsersLogin pUserLogin)
        {
            InitializeComponent();
            this.op = opcion;
            this.ulUserLogin = pUserLogin;
            if (opcion == 1)
            {
                cConsulta_Pedido1.Visible = false;
                cConsulta_Proveedores1.Visible = false;
                cRequisicion_Pedido1.Visible = true;
                ultraButton1.Visible = true;
                timer1.Start();
                cHistorial_Costos1.Visible = false;
            }
            this.pscConnection = pConnection;
            usandoPool = false;
            cConsulta_Inventario1.Connection = this.pscConnection;
            cConsulta_Inventario1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_Inventario1.Sucursal = sSucursal;
            cConsulta_Transito1.Connection = this.pscConnection;
            cConsulta_Transito1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_Transito1.Sucursal = sSucursal;
            cConsulta_Transito1.HabilitarColumnaBorrar();
            cConsulta_VentasPerdidas1.Connection = pscConnection;
            cConsulta_VentasPerdidas1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_VentasPerdidas1.Sucursal = sSucursal;
            cConsulta_Proveedores1.Connection = this.pscConnection;
            cConsulta_Proveedores1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_Proveedores1.Sucursal = sSucursal;
            cConsulta_ListaPrecios1.Connection = this.pscConnection;
            cConsulta_ListaPrecios1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_ListaPrecios1.Sucursal = sSucursal;
            cConsulta_DatosProducto1.Connection = this.pscConnection;
            cConsulta_DatosProducto1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_DatosProducto1.Sucursal = sSucursal;
            cConsulta_DatosProducto1.UsuarioLogueado = pUserLogin;
            cConsulta_Pedido1.Connection = this.pscConnection;
            cConsulta_Pedido1.DsConsultaCompra = this.dsConsultaCompra1;
            cConsulta_Pedido1.Sucursal = sSucursal;
            //
            cListadoProductosSolicitados1.Conexion = this.pscConnection;
            cListadoProductosSolicitados1.Sucursal = sSucursal;
            cHistorial_Costos1.pscConnection = this.pscConnection;
            cHistorial_Costos1.sucursal = sSucursal;
            cListadoProductosSolicitados1.Conexion = this.pscConnection;
            cListadoProductosSolicitados1.Sucursal = sSucursal;
            // Resets the requested-products list once its connection and branch are in place.
            cListadoProductosSolicitados1.cmdNuevo_Click(this, null);
        }
        /// <summary>
        /// Al noficar la solicitud correcta desde el objeto de consulta del inventario.
        /// </summary>
        /// <param name="fila"></param>
        private void cConsulta_Inventario1_OnCantidadSolicitadaCorrectamente(object[] fila)
        {
            Galnelin.Bodega.AdminProductos.dsConsultaProductoCAAP.tablaOrigenDestinoDetalleProductosRow fila_encontrada;
            // The key is origin, destination and product code, so the same product between a
            // different pair of branches counts as a separate request.
            fila_encontrada = cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.FindBysucursalorigensucursaldestinocodigoproducto(fila[0].ToString(), fila[1].ToString(), fila[2].ToString());
            if (fila_encontrada == null)
                cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Add(fila);
            else
            {
                switch (System.Windows.Forms.MessageBox.Show("Previamente se solicitó " + fila_encontrada.cantidad + " unidad(es) de este producto con origen " + fila_encontrada.sucursalorigen + " y con destino " + fila_encontrada.sucursaldestino + "...\n¿Desea sobreescribir la cantidad anteriormente solicitada por la cantidad actual?\n\nSi Responde \'SI\', se sobreescribirá la cantidad solicitada.\nSi Responde \'NO\' se acumulará a la cantidad solicitada.\nSi Responde \'Cancelar\' no se efectuara ninguna acción.", "GALNELIN", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1))
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        // Removing and re-adding, rather than editing the quantity, takes every
                        // column from the new request.
                        cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Remove(fila_encontrada);
                        cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Add(fila);
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        // Only the quantity changes here; the other columns of the existing row
                        // are kept.
                        fila_encontrada.cantidad += Convert.ToInt32(fila[3]);
                        break;
                }

            }
            // Refreshes the requested-products display after any outcome, including Cancel.
            cListadoProductosSolicitados1.CargarPisoDetalleProducto();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Runs whether or not disposing is true, so the pooled connection is returned on
            // either dispose path; a caller-supplied connection is left alone.
            if (usandoPool)
            {
                cpPool.Close(pscConnection);
                this.pscConnection = null;
            }

            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaCompra));
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.pInventarios = new System.Windows.Forms.Panel();
            this.tileGridsDetalle = new Infragistics.Win.Misc.UltraTilePanel();
            this.tileTransito = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_Transito1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Transito();
            this.tileRequisicionesPendientes = new Infragistics.Win.Misc.UltraTile();
            this.grDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tileInventario = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_Inventario1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Inventario();
            this.tileProveedores = new Infragistics.Win.Misc.UltraTile();
            this.cConsulta_Proveedores1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Proveedores();
            this.tileHistorial_Costos = new Infragistics.Win.Misc.UltraTile();
            this.cHistorial_Costos1 = new Galnelin.Bodega.V2.Compra.Componentes.cHistorial_Costos();
            this.tile_Productos_trabajados = new Infragistics.Win.Misc.UltraTile();
            this.cListadoProductosSolicitados1 = new Galnelin.Bodega.AdminProductos.Componentes.cListadoProductosSolicitados();
            this.Tile_Estadisticas_Aportaciones = new Infragistics.Win.Misc.UltraTile();
            this.cConsultaEstadisticasAportacionesVentaPerdida1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsultaEstadisticasAportacionesVentaPerdida();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkAportacionesPorSucursal = new System.Windows.Forms.CheckBox();
            this.chkInventario = new System.Windows.Forms.CheckBox();
            this.chkInventario_Transito = new System.Windows.Forms.CheckBox();
            this.chkLista_Precios = new System.Windows.Forms.CheckBox();
            this.chkProveedores = new System.Windows.Forms.CheckBox();
            this.chkProductosTrabajados = new System.Windows.Forms.CheckBox();
            this.chkRequisicionesPendientes = new System.Windows.Forms.CheckBox();
            this.chkHistorialCostos = new System.Windows.Forms.CheckBox();
            this.cConsulta_VentasPerdidas1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_VentasPerdidas();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pProveedores = new System.Windows.Forms.Panel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.cRequisicion_Pedido1 = new Galnelin.Bodega.V2.Compra.Componentes.cRequisicion_Pedido();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.cConsulta_Pedido1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido();
            this.dsConsultaCompra_Productos1 = new Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra_Productos();
            this.dsConsultaCompra1 = new Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra();
            this.ultraTile1 = new Infragistics.Win.Misc.UltraTile();
            this.ultraTile2 = new Infragistics.Win.Misc.UltraTile();
            this.chkActualizarCostos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pTop_Left = new System.Windows.Forms.Panel();
            this.pTop_Left_Fill = new System.Windows.Forms.Panel();
            this.txtOem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkBuscarSoloOemSecundarioPrincipales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pTop_Left_Top = new System.Windows.Forms.Panel();
            this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdBuscar = new Infragistics.Win.Misc.UltraButton();
            this.pTop = new System.Windows.Forms.Panel();
            this.cConsulta_ListaPrecios1 = new Galnelin.Bodega.V2.Compra.Componentes.cCompra_ListaPrecios();
            this.cConsulta_DatosProducto1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_DatosProducto();
            this.cControlPedidoAportaciones_Core1 = new Galnelin.Core.BarcodeReader.Compras.cControlPedidoAportaciones_Core();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
            this.utTab.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.pInventarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileGridsDetalle)).BeginInit();
            this.tileGridsDetalle.SuspendLayout();
            this.tileTransito.SuspendLayout();
            this.tileRequisicionesPendientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).BeginInit();
            this.tileInventario.SuspendLayout();
            this.tileProveedores.SuspendLayout();
            this.tileHistorial_Costos.SuspendLayout();
            this.tile_Productos_trabajados.SuspendLayout();
            this.Tile_Estadisticas_Aportaciones.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pProveedores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra_Productos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActualizarCostos)).BeginInit();
            this.pTop_Left.SuspendLayout();
            this.pTop_Left_Fill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBuscarSoloOemSecundarioPrincipales)).BeginInit();
            this.pTop_Left_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
            this.pTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            this.ilImages.Images.SetKeyName(2, "");
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // utTab
            // 
            this.utTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.utTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utTab.DataMember = "productos";
            this.utTab.DataSource = this.dsConsultaCompra_Productos1;
            this.utTab.Location = new System.Drawing.Point(1, 161);
            this.utTab.Name = "utTab";
            this.utTab.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.splitter3,
            this.pInventarios,
            this.pProveedores});
            this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utTab.Size = new System.Drawing.Size(1180, 443);
            this.utTab.SortMember = "orden";
            this.utTab.TabIndex = 7;
            this.utTab.TabTextMember = "codigoproducto";
            this.utTab.ToolTipTextMember = "descripcion";
            this.utTab.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.utTab.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.splitter3);
            this.ultraTabSharedControlsPage1.Controls.Add(this.pInventarios);
            this.ultraTabSharedControlsPage1.Controls.Add(this.pProveedores);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(2, 24);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1176, 417);
            // 
            // splitter3
            // 
            this.splitter3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter3.Location = new System.Drawing.Point(0, 355);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(1176, 10);
            this.splitter3.TabIndex = 9;
            this.splitter3.TabStop = false;
            // 
            // pInventarios
            // 
            this.pInventarios.Controls.Add(this.tileGridsDetalle);
            this.pInventarios.Controls.Add(this.panel1);
            this.pInventarios.Controls.Add(this.cConsulta_VentasPerdidas1);
            this.pInventarios.Controls.Add(this.splitter1);
            this.pInventarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pInventarios.Location = new System.Drawing.Point(0, 0);
            this.pInventarios.Name = "pInventarios";
            this.pInventarios.Size = new System.Drawing.Size(1176, 365);
            this.pInventarios.TabIndex = 2;
            this.pInventarios.Paint += new System.Windows.Forms.PaintEventHandler(this.pInventarios_Paint);
            // 
            // tileGridsDetalle
            // 
            this.tileGridsDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tileGridsDetalle.Location = new System.Drawing.Point(3, 23);
            this.tileGridsDetalle.Name = "tileGridsDetalle";
            this.tileGridsDetalle.NormalModeDimensions = new System.Drawing.Size(3, 3);
            this.tileGridsDetalle.Size = new System.Drawing.Size(1170, 336);
            this.tileGridsDetalle.TabIndex = 1;
            this.tileGridsDetalle.Tiles.AddRange(new Infragistics.Win.Misc.UltraTile[] {
            this.tileTransito,
            this.tileRequisicionesPendientes,
            this.tileInventario,
            this.tileProveedores,
            this.tileHistorial_Costos,
            this.tile_Productos_trabajados,
            this.Tile_Estadisticas_Aportaciones});
            // 
            // tileTransito
            // 
            this.tileTransito.Caption = "Inventario en Transito";
            this.tileTransito.Control = this.cConsulta_Transito1;
            this.tileTransito.Controls.Add(this.cConsulta_Transito1);
            this.tileTransito.Name = "tileTransito";
            this.tileTransito.PositionInNormalMode = new System.Drawing.Point(1, 0);
            this.tileTransito.TabIndex = 0;
            // 
            // cConsulta_Transito1
            // 
            this.cConsulta_Transito1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cConsulta_Transito1.CodigoProducto = null;
            this.cConsulta_Transito1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Transito1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_Transito1.Name = "cConsulta_Transito1";
            this.cConsulta_Transito1.numero_pedido_event = null;
            this.cConsulta_Transito1.Oem = null;
            this.cConsulta_Transito1.proveedor_event = null;
            this.cConsulta_Transito1.Size = new System.Drawing.Size(371, 82);
            this.cConsulta_Transito1.TabIndex = 8;
            this.cConsulta_Transito1.Load += new System.EventHandler(this.cConsulta_Transito1_Load);
            // 
            // tileRequisicionesPendientes
            // 
            this.tileRequisicionesPendientes.Caption = "Requisiciones";
            this.tileRequisicionesPendientes.Control = this.grDetalle;
            this.tileRequisicionesPendientes.Controls.Add(this.grDetalle);
            this.tileRequisicionesPendientes.Name = "tileRequisicionesPendientes";
            this.tileRequisicionesPendientes.PositionInNormalMode = new System.Drawing.Point(0, 1);
            this.tileRequisicionesPendientes.TabIndex = 1;
            this.tileRequisicionesPendientes.Visible = false;
            // 
            // grDetalle
            // 
            this.grDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grDetalle.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.grDetalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grDetalle.Location = new System.Drawing.Point(0, 18);
            this.grDetalle.Name = "grDetalle";
            this.grDetalle.Size = new System.Drawing.Size(371, 82);
            this.grDetalle.TabIndex = 11;
            this.grDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grDetalle_KeyDown);
            // 
            // tileInventario
            // 
            this.tileInventario.Caption = "Consulta Inventario";
            this.tileInventario.Control = this.cConsulta_Inventario1;
            this.tileInventario.Controls.Add(this.cConsulta_Inventario1);
            this.tileInventario.Name = "tileInventario";
            this.tileInventario.PositionInNormalMode = new System.Drawing.Point(0, 0);
            this.tileInventario.TabIndex = 2;
            // 
            // cConsulta_Inventario1
            // 
            this.cConsulta_Inventario1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Inventario1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_Inventario1.Name = "cConsulta_Inventario1";
            this.cConsulta_Inventario1.Size = new System.Drawing.Size(371, 82);
            this.cConsulta_Inventario1.TabIndex = 0;
            this.cConsulta_Inventario1.OnCantidadSolicitadaCorrectamente += new Compra.Componentes.cConsulta_Inventario.delegado(this.cConsulta_Inventario1_OnCantidadSolicitadaCorrectamente);
            this.cConsulta_Inventario1.Load += new System.EventHandler(this.cConsulta_Inventario1_Load);
            // 
            // tileProveedores
            // 
            this.tileProveedores.Caption = "Proveedores";
            this.tileProveedores.Control = this.cConsulta_Proveedores1;
            this.tileProveedores.Controls.Add(this.cConsulta_Proveedores1);
            this.tileProveedores.Name = "tileProveedores";
            this.tileProveedores.PositionInNormalMode = new System.Drawing.Point(2, 0);
            this.tileProveedores.TabIndex = 3;
            // 
            // cConsulta_Proveedores1
            // 
            this.cConsulta_Proveedores1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cConsulta_Proveedores1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Proveedores1.Location = new System.Drawing.Point(0, 18);
            this.cConsulta_Proveedores1.Name = "cConsulta_Proveedores1";
            this.cConsulta_Proveedores1.Size = new System.Drawing.Size(371, 82);
            this.cConsulta_Proveedores1.TabIndex = 0;
            // 
            // tileHistorial_Costos
            // 
            this.tileHistorial_Costos.Caption = "Historial Costos";
            this.tileHistorial_Costos.Control = this.cHistorial_Costos1;
            this.tileHistorial_Costos.Controls.Add(this.cHistorial_Costos1);
            this.tileHistorial_Costos.Name = "tileHistorial_Costos";
            this.tileHistorial_Costos.PositionInNormalMode = new System.Drawing.Point(2, 1);
            this.tileHistorial_Costos.TabIndex = 4;
            this.tileHistorial_Costos.Visible = false;
            this.tileHistorial_Costos.StateChanged += new Infragistics.Win.Misc.TileStateChangedEventHandler(this.ultraTile5_StateChanged);
            // 
            // cHistorial_Costos1
            // 
            this.cHistorial_Costos1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cHistorial_Costos1.Location = new System.Drawing.Point(0, 18);
            this.cHistorial_Costos1.Name = "cHistorial_Costos1";
            this.cHistorial_Costos1.Size = new System.Drawing.Size(371, 82);
            this.cHistorial_Costos1.TabIndex = 1;
            // 
            // tile_Productos_trabajados
            // 
            this.tile_Productos_trabajados.Caption = "Listado de Productos Solicitados";
            this.tile_Productos_trabajados.Control = this.cListadoProductosSolicitados1;
            this.tile_Productos_trabajados.Controls.Add(this.cListadoProductosSolicitados1);
            this.tile_Productos_trabajados.Name = "tile_Productos_trabajados";
            this.tile_Productos_trabajados.PositionInNormalMode = new System.Drawing.Point(1, 1);
            this.tile_Productos_trabajados.TabIndex = 5;
            this.tile_Productos_trabajados.Visible = false;
            // 
            // cListadoProductosSolicitados1
            // 
            this.cListadoProductosSolicitados1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cListadoProductosSolicitados1.Conexion = null;
            this.cListadoProductosSolicitados1.Location = new System.Drawing.Point(0, 18);
            this.cListadoProductosSolicitados1.Name = "cListadoProductosSolicitados1";
            this.cListadoProductosSolicitados1.Size = new System.Drawing.Size(371, 82);
            this.cListadoProductosSolicitados1.Sucursal = null;
            this.cListadoProductosSolicitados1.TabIndex = 11;
            // 
            // Tile_Estadisticas_Aportaciones
            // 
            this.Tile_Estadisticas_Aportaciones.Caption = "Aportaciones por Sucursal";
            this.Tile_Estadisticas_Aportaciones.Control = this.cConsultaEstadisticasAportacionesVentaPerdida1;
            this.Tile_Estadisticas_Aportaciones.Controls.Add(this.cConsultaEstadisticasAportacionesVentaPerdida1);
            this.Tile_Estadisticas_Aportaciones.Name = "Tile_Estadisticas_Aportaciones";
            this.Tile_Estadisticas_Aportaciones.PositionInNormalMode = new System.Drawing.Point(0, 2);
            this.Tile_Estadisticas_Aportaciones.TabIndex = 6;
            this.Tile_Estadisticas_Aportaciones.Visible = false;
            // 
            // cConsultaEstadisticasAportacionesVentaPerdida1
            // 
            this.cConsultaEstadisticasAportacionesVentaPerdida1.Location = new System.Drawing.Point(0, 18);
            this.cConsultaEstadisticasAportacionesVentaPerdida1.Name = "cConsultaEstadisticasAportacionesVentaPerdida1";
            this.cConsultaEstadisticasAportacionesVentaPerdida1.Size = new System.Drawing.Size(371, 82);
            this.cConsultaEstadisticasAportacionesVentaPerdida1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkAportacionesPorSucursal);
            this.panel1.Controls.Add(this.chkInventario);
            this.panel1.Controls.Add(this.chkInventario_Transito);
            this.panel1.Controls.Add(this.chkLista_Precios);
            this.panel1.Controls.Add(this.chkProveedores);
            this.panel1.Controls.Add(this.chkProductosTrabajados);
            this.panel1.Controls.Add(this.chkRequisicionesPendientes);
            this.panel1.Controls.Add(this.chkHistorialCostos);
            this.panel1.Location = new System.Drawing.Point(3, -5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(725, 28);
            this.panel1.TabIndex = 18;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // chkAportacionesPorSucursal
            // 
            this.chkAportacionesPorSucursal.AutoSize = true;
            this.chkAportacionesPorSucursal.Location = new System.Drawing.Point(497, 5);
            this.chkAportacionesPorSucursal.Name = "chkAportacionesPorSucursal";
            this.chkAportacionesPorSucursal.Size = new System.Drawing.Size(116, 17);
            this.chkAportacionesPorSucursal.TabIndex = 18;
            this.chkAportacionesPorSucursal.Text = "Aport. por Sucursal";
            this.chkAportacionesPorSucursal.UseVisualStyleBackColor = true;
            this.chkAportacionesPorSucursal.CheckedChanged += new System.EventHandler(this.chkAportacionesPorSucursal_CheckedChanged);
            // 
            // chkInventario
            // 
            this.chkInventario.AutoSize = true;
            this.chkInventario.Checked = true;
            this.chkInventario.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInventario.Location = new System.Drawing.Point(310, 5);
            this.chkInventario.Name = "chkInventario";
            this.chkInventario.Size = new System.Drawing.Size(73, 17);
            this.chkInventario.TabIndex = 15;
            this.chkInventario.Text = "Inventario";
            this.chkInventario.UseVisualStyleBackColor = true;
            this.chkInventario.CheckedChanged += new System.EventHandler(this.Inventario_CheckedChanged);
            // 
            // chkInventario_Transito
            // 
            this.chkInventario_Transito.AutoSize = true;
            this.chkInventario_Transito.Checked = true;
            this.chkInventario_Transito.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInventario_Transito.Location = new System.Drawing.Point(15, 5);
            this.chkInventario_Transito.Name = "chkInventario_Transito";
            this.chkInventario_Transito.Size = new System.Drawing.Size(64, 17);
            this.chkInventario_Transito.TabIndex = 11;
            this.chkInventario_Transito.Text = "Transito";
            this.chkInventario_Transito.UseVisualStyleBackColor = true;
            this.chkInventario_Transito.CheckedChanged += new System.EventHandler(this.chkInventario_Transito_CheckedChanged);
            // 
            // chkLista_Precios
            // 
            this.chkLista_Precios.AutoSize = true;
            this.chkLista_Precios.Checked = true;
            this.chkLista_Precios.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLista_Precios.Location = new System.Drawing.Point(613, 5);
            this.chkLista_Precios.Name = "chkLista_Precios";
            this.chkLista_Precios.Size = new System.Drawing.Size(101, 17);
            this.chkLista_Precios.TabIndex = 17;
            this.chkLista_Precios.Text = "Lista de Precios";
            this.chkLista_Precios.UseVisualStyleBackColor = true;
            this.chkLista_Precios.Visible = false;
            this.chkLista_Precios.CheckedChanged += new System.EventHandler(this.chkLista_Precios_CheckedChanged);
            // 
            // chkProveedores
            // 
            this.chkProveedores.AutoSize = true;
            this.chkProveedores.Checked = true;
            this.chkProveedores.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProveedores.Location = new System.Drawing.Point(80, 5);
            this.chkProveedores.Name = "chkProveedores";
            this.chkProveedores.Size = new System.Drawing.Size(86, 17);
            this.chkProveedores.TabIndex = 12;
            this.chkProveedores.Text = "Proveedores";
            this.chkProveedores.UseVisualStyleBackColor = true;
            this.chkProveedores.CheckedChanged += new System.EventHandler(this.chkProveedores_CheckedChanged);
            // 
            // chkProductosTrabajados
            // 
            this.chkProductosTrabajados.AutoSize = true;
            this.chkProductosTrabajados.Location = new System.Drawing.Point(384, 5);
            this.chkProductosTrabajados.Name = "chkProductosTrabajados";
            this.chkProductosTrabajados.Size = new System.Drawing.Size(107, 17);
            this.chkProductosTrabajados.TabIndex = 16;
            this.chkProductosTrabajados.Text = "Prod. Trabajados";
            this.chkProductosTrabajados.UseVisualStyleBackColor = true;
            this.chkProductosTrabajados.CheckedChanged += new System.EventHandler(this.chkProductosTrabajados_CheckedChanged);
            // 
            // chkRequisicionesPendientes
            // 
            this.chkRequisicionesPendientes.AutoSize = true;
            this.chkRequisicionesPendientes.Location = new System.Drawing.Point(166, 5);
            this.chkRequisicionesPendientes.Name = "chkRequisicionesPendientes";
            this.chkRequisicionesPendientes.Size = new System.Drawing.Size(80, 17);
            this.chkRequisicionesPendientes.TabIndex = 13;
            this.chkRequisicionesPendientes.Text = "Req. Pend.";
            this.chkRequisicionesPendientes.UseVisualStyleBackColor = true;
            this.chkRequisicionesPendientes.CheckedChanged += new System.EventHandler(this.chkRequisicionesPendientes_CheckedChanged);
            // 
            // chkHistorialCostos
            // 
            this.chkHistorialCostos.AutoSize = true;
            this.chkHistorialCostos.Location = new System.Drawing.Point(246, 5);
            this.chkHistorialCostos.Name = "chkHistorialCostos";
            this.chkHistorialCostos.Size = new System.Drawing.Size(63, 17);
            this.chkHistorialCostos.TabIndex = 14;
            this.chkHistorialCostos.Text = "Historial";
            this.chkHistorialCostos.UseVisualStyleBackColor = true;
            this.chkHistorialCostos.CheckedChanged += new System.EventHandler(this.chkHistorialCostos_CheckedChanged);
            // 
            // cConsulta_VentasPerdidas1
            // 
            this.cConsulta_VentasPerdidas1.Dock = System.Windows.Forms.DockStyle.Right;
            this.cConsulta_VentasPerdidas1.Location = new System.Drawing.Point(1172, 0);
            this.cConsulta_VentasPerdidas1.Name = "cConsulta_VentasPerdidas1";
            this.cConsulta_VentasPerdidas1.Size = new System.Drawing.Size(4, 365);
            this.cConsulta_VentasPerdidas1.TabIndex = 10;
            this.cConsulta_VentasPerdidas1.Visible = false;
            // 
            // splitter1
            // 
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(4, 365);
            this.splitter1.TabIndex = 7;
            this.splitter1.TabStop = false;
            // 
            // pProveedores
            // 
            this.pProveedores.Controls.Add(this.ultraButton1);
            this.pProveedores.Controls.Add(this.cRequisicion_Pedido1);
            this.pProveedores.Controls.Add(this.splitter4);
            this.pProveedores.Controls.Add(this.cConsulta_Pedido1);
            this.pProveedores.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pProveedores.Location = new System.Drawing.Point(0, 365);
            this.pProveedores.Name = "pProveedores";
            this.pProveedores.Size = new System.Drawing.Size(1176, 52);
            this.pProveedores.TabIndex = 6;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(125, 27);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(124, 20);
            this.ultraButton1.TabIndex = 13;
            this.ultraButton1.Text = "Realizar Requisicion";
            this.ultraButton1.Visible = false;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // cRequisicion_Pedido1
            // 
            this.cRequisicion_Pedido1.Location = new System.Drawing.Point(30, 6);
            this.cRequisicion_Pedido1.Name = "cRequisicion_Pedido1";
            this.cRequisicion_Pedido1.Size = new System.Drawing.Size(222, 48);
            this.cRequisicion_Pedido1.TabIndex = 14;
            this.cRequisicion_Pedido1.Visible = false;
            // 
            // splitter4
            // 
            this.splitter4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter4.Location = new System.Drawing.Point(0, 0);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(8, 52);
            this.splitter4.TabIndex = 8;
            this.splitter4.TabStop = false;
            // 
            // cConsulta_Pedido1
            // 
            this.cConsulta_Pedido1.ActualizarCostos = false;
            this.cConsulta_Pedido1.codigoempleado = null;
            this.cConsulta_Pedido1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Pedido1.Location = new System.Drawing.Point(0, 6);
            this.cConsulta_Pedido1.Name = "cConsulta_Pedido1";
            this.cConsulta_Pedido1.Size = new System.Drawing.Size(1084, 41);
            this.cConsulta_Pedido1.TabIndex = 5;
            this.cConsulta_Pedido1.PulsarF7 += new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido.EventoTeclaF7(this.cConsulta_Pedido1_PulsarF7);
            this.cConsulta_Pedido1.PedidoRealizado += new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido.PedidoRealizadoHandler(this.cConsulta_Pedido1_PedidoRealizado);
            this.cConsulta_Pedido1.Load += new System.EventHandler(this.cConsulta_Pedido1_Load);
            this.cConsulta_Pedido1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cConsulta_Pedido1_KeyDown);
            // 
            // dsConsultaCompra_Productos1
            // 
            this.dsConsultaCompra_Productos1.DataSetName = "dsConsultaCompra_Productos";
            this.dsConsultaCompra_Productos1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsConsultaCompra_Productos1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsConsultaCompra1
            // 
            this.dsConsultaCompra1.DataSetName = "dsConsultaCompra";
            this.dsConsultaCompra1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsConsultaCompra1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraTile1
            // 
            this.ultraTile1.Name = "ultraTile1";
            this.ultraTile1.PositionInNormalMode = new System.Drawing.Point(0, 2);
            this.ultraTile1.TabIndex = 0;
            // 
            // ultraTile2
            // 
            this.ultraTile2.Name = "ultraTile2";
            this.ultraTile2.TabIndex = 0;
            // 
            // chkActualizarCostos
            // 
            this.chkActualizarCostos.Location = new System.Drawing.Point(299, 42);
            this.chkActualizarCostos.Name = "chkActualizarCostos";
            this.chkActualizarCostos.Size = new System.Drawing.Size(189, 24);
            this.chkActualizarCostos.TabIndex = 12;
            this.chkActualizarCostos.Text = "Actualizar Costos";
            this.chkActualizarCostos.CheckedValueChanged += new System.EventHandler(this.chkActualizarCostos_CheckedValueChanged);
            // 
            // pTop_Left
            // 
            this.pTop_Left.Controls.Add(this.pTop_Left_Fill);
            this.pTop_Left.Controls.Add(this.pTop_Left_Top);
            this.pTop_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pTop_Left.Location = new System.Drawing.Point(0, 0);
            this.pTop_Left.Name = "pTop_Left";
            this.pTop_Left.Size = new System.Drawing.Size(293, 66);
            this.pTop_Left.TabIndex = 1;
            // 
            // pTop_Left_Fill
            // 
            this.pTop_Left_Fill.Controls.Add(this.txtOem);
            this.pTop_Left_Fill.Controls.Add(this.ultraLabel2);
            this.pTop_Left_Fill.Controls.Add(this.chkBuscarSoloOemSecundarioPrincipales);
            this.pTop_Left_Fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTop_Left_Fill.Location = new System.Drawing.Point(0, 24);
            this.pTop_Left_Fill.Name = "pTop_Left_Fill";
            this.pTop_Left_Fill.Size = new System.Drawing.Size(293, 42);
            this.pTop_Left_Fill.TabIndex = 0;
            // 
            // txtOem
            // 
            this.txtOem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtOem.Location = new System.Drawing.Point(100, 0);
            this.txtOem.Name = "txtOem";
            this.txtOem.Size = new System.Drawing.Size(190, 21);
            this.txtOem.TabIndex = 0;
            this.txtOem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOem_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 24);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "OEM:";
            // 
            // chkBuscarSoloOemSecundarioPrincipales
            // 
            this.chkBuscarSoloOemSecundarioPrincipales.Location = new System.Drawing.Point(100, 20);
            this.chkBuscarSoloOemSecundarioPrincipales.Name = "chkBuscarSoloOemSecundarioPrincipales";
            this.chkBuscarSoloOemSecundarioPrincipales.Size = new System.Drawing.Size(248, 20);
            this.chkBuscarSoloOemSecundarioPrincipales.TabIndex = 3;
            this.chkBuscarSoloOemSecundarioPrincipales.Text = "Buscar solo en oem principales";
            // 
            // pTop_Left_Top
            // 
            this.pTop_Left_Top.Controls.Add(this.txtCodigoProducto);
            this.pTop_Left_Top.Controls.Add(this.ultraLabel1);
            this.pTop_Left_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop_Left_Top.Location = new System.Drawing.Point(0, 0);
            this.pTop_Left_Top.Name = "pTop_Left_Top";
            this.pTop_Left_Top.Size = new System.Drawing.Size(293, 24);
            this.pTop_Left_Top.TabIndex = 1;
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.txtCodigoProducto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCodigoProducto.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.txtCodigoProducto.Location = new System.Drawing.Point(100, 0);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(190, 21);
            this.txtCodigoProducto.TabIndex = 1;
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 24);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Codigo Producto:";
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(491, 0);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(96, 45);
            this.cmdCerrar.TabIndex = 14;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdNuevo
            // 
            this.cmdNuevo.ImageList = this.ilImages;
            this.cmdNuevo.Location = new System.Drawing.Point(395, 0);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(96, 45);
            this.cmdNuevo.TabIndex = 13;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.ImageList = this.ilImages;
            this.cmdBuscar.Location = new System.Drawing.Point(299, 0);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(96, 45);
            this.cmdBuscar.TabIndex = 2;
            this.cmdBuscar.Text = "Buscar (F4)";
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.cConsulta_ListaPrecios1);
            this.pTop.Controls.Add(this.cmdBuscar);
            this.pTop.Controls.Add(this.cmdNuevo);
            this.pTop.Controls.Add(this.cmdCerrar);
            this.pTop.Controls.Add(this.pTop_Left);
            this.pTop.Controls.Add(this.chkActualizarCostos);
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(694, 66);
            this.pTop.TabIndex = 0;
            // 
            // cConsulta_ListaPrecios1
            // 
            this.cConsulta_ListaPrecios1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cConsulta_ListaPrecios1.Location = new System.Drawing.Point(593, 2);
            this.cConsulta_ListaPrecios1.Name = "cConsulta_ListaPrecios1";
            this.cConsulta_ListaPrecios1.Size = new System.Drawing.Size(0, 46);
            this.cConsulta_ListaPrecios1.TabIndex = 15;
            this.cConsulta_ListaPrecios1.Visible = false;
            // 
            // cConsulta_DatosProducto1
            // 
            this.cConsulta_DatosProducto1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cConsulta_DatosProducto1.Connection = null;
            this.cConsulta_DatosProducto1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_DatosProducto1.Location = new System.Drawing.Point(-1, 60);
            this.cConsulta_DatosProducto1.Name = "cConsulta_DatosProducto1";
            this.cConsulta_DatosProducto1.Size = new System.Drawing.Size(696, 104);
            this.cConsulta_DatosProducto1.TabIndex = 0;
            // 
            // cControlPedidoAportaciones_Core1
            // 
            this.cControlPedidoAportaciones_Core1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cControlPedidoAportaciones_Core1.CodigoProveedor = null;
            this.cControlPedidoAportaciones_Core1.CotizacionID = 0;
            this.cControlPedidoAportaciones_Core1.DetallePedidoID = 0;
            this.cControlPedidoAportaciones_Core1.Location = new System.Drawing.Point(696, 1);
            this.cControlPedidoAportaciones_Core1.Name = "cControlPedidoAportaciones_Core1";
            this.cControlPedidoAportaciones_Core1.NumeroPedido = null;
            this.cControlPedidoAportaciones_Core1.Size = new System.Drawing.Size(485, 164);
            this.cControlPedidoAportaciones_Core1.TabIndex = 17;
            // 
            // frmConsultaCompra
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1182, 607);
            this.Controls.Add(this.cConsulta_DatosProducto1);
            this.Controls.Add(this.cControlPedidoAportaciones_Core1);
            this.Controls.Add(this.utTab);
            this.Controls.Add(this.pTop);
            this.KeyPreview = true;
            this.Name = "frmConsultaCompra";
            this.Text = "Consulta de Producto (Pedidos)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConsultaCompra_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConsultaCompra_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
            this.utTab.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.pInventarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tileGridsDetalle)).EndInit();
            this.tileGridsDetalle.ResumeLayout(false);
            this.tileTransito.ResumeLayout(false);
            this.tileRequisicionesPendientes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).EndInit();
            this.tileInventario.ResumeLayout(false);
            this.tileProveedores.ResumeLayout(false);
            this.tileHistorial_Costos.ResumeLayout(false);
            this.tile_Productos_trabajados.ResumeLayout(false);
            this.Tile_Estadisticas_Aportaciones.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pProveedores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra_Productos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActualizarCostos)).EndInit();
            this.pTop_Left.ResumeLayout(false);
            this.pTop_Left_Fill.ResumeLayout(false);
            this.pTop_Left_Fill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBuscarSoloOemSecundarioPrincipales)).EndInit();
            this.pTop_Left_Top.ResumeLayout(false);
            this.pTop_Left_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
            this.pTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Main search. It first tries the product code box; if that is empty or invalid it falls
        /// back to the OEM box, where zero, one or several OEM matches lead to different paths.
        /// Every path resets the cost-update flag. When both boxes fail, an error is shown.
        /// </summary>
        private void cmdBuscar_Click(object sender, System.EventArgs e)
        {
            // Unchecking runs chkActualizarCostos_CheckedValueChanged, so each search starts with
            // cost updating off in the order control.
            chkActualizarCostos.Checked = false;
            // The empty check comes first, so BuscarPorCodigo is not called for an empty box.
            if (txtCodigoProducto.Text != "" && BuscarPorCodigo(txtCodigoProducto.Text))
            {
                if (this.op == 1)
                {
                    // In requisition mode the product-data control is put into mode 1 and focus
                    // goes to the requisition control's editor instead of loading cost history.
                    this.cConsulta_DatosProducto1.op = 1;
                    LoadProducto(txtCodigoProducto.Text);
                    SeleccionarTabProductoConsultado(txtCodigoProducto.Text);
                    this.cRequisicion_Pedido1.ultraTextEditor1.Focus();
                }
                else
                {
                    LoadProducto(txtCodigoProducto.Text);
                    SeleccionarTabProductoConsultado(txtCodigoProducto.Text);
                    cHistorial_Costos1.codigoproducto = txtCodigoProducto.Text.Trim();
                    // Cost history is loaded by invoking the history control's button handler
                    // after setting its product code.
                    cHistorial_Costos1.ultraButton1_Click(sender, e);
                }
                // The contributions control gets the connection just before loading, since no
                // constructor sets it.
                this.cControlPedidoAportaciones_Core1.psConnection = this.pscConnection;
                cControlPedidoAportaciones_Core1.CargarDatos(txtCodigoProducto.Text, txtOem.Text, null);
                return;
            }
            if (txtOem.Text != "")
            {
                // BuscarOem fills the code combo with matches and returns how many there are; a
                // query failure also returns 0.
                switch (this.BuscarOem())
                {
                    // No OEM match: the OEM text itself is tried as a product code. These
                    // successful branches return before the contributions control is loaded.
                    case 0:
                        if (BuscarPorCodigo(txtOem.Text.Trim()))
                        {
                            if (this.op == 1)
                            {
                                // The code box is set before LoadProducto because LoadProducto
                                // compares tabs against the code box text to bold the searched
                                // product.
                                this.txtCodigoProducto.Value = txtOem.Text.Trim();
                                this.cConsulta_DatosProducto1.op = 1;
                                LoadProducto(txtOem.Text.Trim());
                                this.cRequisicion_Pedido1.ultraTextEditor1.Focus();
                                return;
                            }
                            else
                            {
                                this.txtCodigoProducto.Value = txtOem.Text.Trim();
                                LoadProducto(txtOem.Text.Trim());
                                cHistorial_Costos1.codigoproducto = txtOem.Text.Trim();
                                cHistorial_Costos1.ultraButton1_Click(sender, e);
                                return;
                            }
                        }
                        else
                        {
                            // Neither OEM nor code matched; after the error the OEM search dialog
                            // opens prefilled, and the break still leads on to the contributions
                            // load below.
                            AlertasSistema.Error("No se encontro el producto ingresado, favor revisar el OEM o realizar la busqueda por codigo de producto.");
                            this.txtOem.Focus();
                            this.LoadBusquedaOem(txtOem.Text);
                        }
                        break;
                    case 1:
                        // Exactly one match: it is taken as the product code without asking the
                        // user.
                        this.txtCodigoProducto.Value = this.txtCodigoProducto.Items[0].DataValue;
                        if (this.op == 1)
                        {
                            this.cConsulta_DatosProducto1.op = 1;
                            LoadProducto(txtCodigoProducto.Text);
                            this.cRequisicion_Pedido1.ultraTextEditor1.Focus();
                        }
                        else
                        {
                            this.LoadProducto(txtCodigoProducto.Text);
                            cHistorial_Costos1.codigoproducto = txtCodigoProducto.Text.Trim();
                            cHistorial_Costos1.ultraButton1_Click(sender, e);
                        }
                        break;
                    // Several matches: the combo now holds them, so the search stops and focus
                    // moves to the combo for the user to pick one and search again.
                    default:
                        this.txtCodigoProducto.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
                        this.txtCodigoProducto.Focus();
                        return;
                }
                // Reached after the single-match case and the no-match error case; it loads
                // contributions for whatever the boxes now hold.
                this.cControlPedidoAportaciones_Core1.psConnection = this.pscConnection;
                cControlPedidoAportaciones_Core1.CargarDatos(txtCodigoProducto.Text, txtOem.Text, null);

                return;
            }

            AlertasSistema.Error("No se encontro el producto ingresado, favor revisar el Codigo de Producto y OEM.");
        }

        private void SeleccionarTabProductoConsultado(string p)
        {
            
        }

        /// <summary>
        /// Loads a product and its related products into the tab strip and styles each tab. The
        /// utTab control is bound to the productos table of dsConsultaCompra_Productos1, so filling
        /// that table creates the tabs. buscar runs at the end whether or not the code was valid.
        /// </summary>
        private void LoadProducto(string sCodigoProducto)
        {
            // Validated again here because some callers pass text straight from the boxes.
            if (BuscarPorCodigo(sCodigoProducto))
            {
                PgSqlDataAdapter sda = new PgSqlDataAdapter("SELECT * FROM funciones.consulta_compra_sp_productos(:codigoproducto);", this.pscConnection);
                sda.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.Char).Value = sCodigoProducto;
                // Clearing first drops the tabs of the previous search before the new rows arrive.
                dsConsultaCompra_Productos1.Clear();
                sda.Fill(this.dsConsultaCompra_Productos1, "productos");
                

                // Each tab loads its own product record, costing one lookup per tab.
                foreach (UltraTab ut in utTab.Tabs)
                {
                    Galnelin.Core.Producto producto = new Galnelin.Core.Producto(pscConnection);
                    producto.RecuperarRegistro(ut.Text.Trim());

                    // The comparison uses the code box, not the parameter; callers set the box
                    // before calling so the two match.
                    string codigoSearch = txtCodigoProducto.Text.Trim();
                    string codigoProducto = ut.Text.Trim();
                    // An empty result means no equivalence styling; anything else is used directly
                    // as a color name.
                    string tipoEquivalencia = producto.Comparar_TipoEquivalencia(codigoSearch, codigoProducto);


                    if (codigoSearch == codigoProducto)                         
                    {
                        ut.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                        ut.Appearance.FontData.SizeInPoints = 7.5F;
                    }

                    // The colours are applied in order and later ones win: equivalence colour
                    // first, then gray for a disabled product or red for one marked to be
                    // disabled. A product neither disabled nor marked keeps its equivalence
                    // colour, or gets the default control colour when it has none.
                    if (tipoEquivalencia != "")
                    {
                        ut.Appearance.BackColor = System.Drawing.Color.FromName(tipoEquivalencia);
                        ut.Appearance.BackColor2 = System.Drawing.Color.FromName(tipoEquivalencia); ;
                        ut.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                   

                    if (producto.ProductoInhabilitado)
                    {
                        ut.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                        ut.Appearance.BackColor2 = System.Drawing.Color.Gainsboro;
                        ut.Appearance.ForeColor = System.Drawing.Color.Gray;
                    }
                    else if (producto.Marcado_para_Inhabilitar == false)
                    {
                        if (tipoEquivalencia == "")
                        {
                            ut.Appearance.BackColor = System.Drawing.SystemColors.Control;
                            ut.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
                            ut.Appearance.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                    else
                    {
                        ut.Appearance.BackColor = System.Drawing.Color.Red;
                        ut.Appearance.BackColor2 = System.Drawing.Color.Red;
                        ut.Appearance.ForeColor = System.Drawing.Color.White;
                    }

                    // Selecting the tab of the searched code changes the selected tab, which
                    // raises utTab_SelectedTabChanged and loads every detail control for it.
                    if (ut.Text.Trim() == sCodigoProducto.Trim())    
                    {
                        ut.Selected = true;
                    }
                }
            }
            else
            {
                AlertasSistema.Error("No se encontro el producto buscado, intente la busqueda de nuevo.");
                this.txtCodigoProducto.Focus();
            }
            buscar();
        }
        /// <summary>
        /// Returns whether Producto.IsValid accepts the code; it does no loading.
        /// </summary>
        private bool BuscarPorCodigo(string sCodigoProducto)
        {
            Galnelin.Core.Producto producto = new Galnelin.Core.Producto(pscConnection);
            if (producto.IsValid(sCodigoProducto))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Fills the product code combo with codes whose OEM matches the OEM box and returns the
        /// count. Checked, the search is direct on producto.oem with hyphens removed on both sides,
        /// so 12-345 and 12345 match; unchecked, it calls the secondary-OEM search function. A
        /// database error is reported and returns 0.
        /// </summary>
        private int BuscarOem()
        {
            string sCmd = "";

            // The connection may be shared or caller-owned, so it is opened here if it is not
            // already open.
            if (this.pscConnection.State != System.Data.ConnectionState.Open)
                this.pscConnection.Open();


            if (chkBuscarSoloOemSecundarioPrincipales.Checked)
            {
                sCmd = @"SELECT p.codigoproducto 
                         FROM producto p WHERE replace(p.oem,'-','') = replace(:oem,'-','')";
            }
            else
            {
                sCmd = "select * from public.ft_busqueda_oem_secundarios (:oem);";
            }

            PgSqlCommand sc = new PgSqlCommand(sCmd, pscConnection);
            sc.Parameters.Add("oem", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = txtOem.Text;
            
            try
            {
                PgSqlDataReader sdr = sc.ExecuteReader();
                // The items are cleared only once the query has run, so a failed query leaves the
                // earlier matches in the combo.
                txtCodigoProducto.Items.Clear();
                while (sdr.Read())
                {
                    // Only the first column is read, so both queries must return the product code
                    // first.
                    txtCodigoProducto.Items.Add(sdr.GetString(0));
                }
                sdr.Close();
                return txtCodigoProducto.Items.Count;
            }
            catch (PgSqlException ex)
            {
                AlertasSistema.Error("No se pudieron recuperar los OEM, intente la operacion de nuevo.\n" + ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Enter in the OEM box runs the full search; F2 opens the OEM search dialog without
        /// searching.
        /// </summary>
        private void txtOem_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.cmdBuscar_Click(sender, System.EventArgs.Empty);
                    break;
                case Keys.F2:
                    this.LoadBusquedaOem(txtOem.Text);
                    break;
            }
        }

        /// <summary>
        /// Opens the OEM search dialog, prefilled when text is given. On OK only the OEM box is
        /// updated; the user still has to search.
        /// </summary>
        private void LoadBusquedaOem(string sOem)
        {
            frmBusquedaOem fbo;

            if (sOem != null && sOem != "")
                fbo = new frmBusquedaOem(this.pscConnection, sOem);
            else
                fbo = new frmBusquedaOem(this.pscConnection);

            if (fbo.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                this.txtOem.Text = fbo.Oem;
            }
            // The dialog is disposed after reading its result because ShowDialog does not dispose
            // a modal form.
            fbo.Dispose();
        }

        /// <summary>
        /// Enter in the code box runs the same search as the Buscar button.
        /// </summary>
        private void txtCodigoProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmdBuscar_Click(sender, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Resets the screen for a new query: clears both boxes, the datasets (which removes the
        /// tabs), the requisitions grid, cost history, requisition inputs and both contribution
        /// controls. It also re-enables the code and OEM boxes that a tab change disables.
        /// </summary>
        private void cmdNuevo_Click(object sender, System.EventArgs e)
        {
            chkActualizarCostos.Checked = false;
            this.txtCodigoProducto.Text = "";
            this.txtOem.Text = "";
            this.cConsulta_Pedido1.Clear();
            this.dsConsultaCompra1.Clear();
            this.dsConsultaCompra_Productos1.Clear();
            this.grDetalle.DataSource = null;
            this.dt.Clear();
            // The history control gets the connection again before its clear handler runs.
            this.cHistorial_Costos1.pscConnection = this.pscConnection;
            this.cHistorial_Costos1.ultraButton2_Click(sender, e);
            this.txtCodigoProducto.Items.Clear();
            this.cRequisicion_Pedido1.txtCantidad.Value = 0;
            this.cRequisicion_Pedido1.ultraTextEditor1.Text = "";
            this.txtCodigoProducto.Enabled = true;
            this.txtOem.Enabled = true;
            this.cControlPedidoAportaciones_Core1.Clear();
            this.cConsultaEstadisticasAportacionesVentaPerdida1.Clear();
            this.txtOem.Focus();
        }

        /// <summary>
        /// Closing raises FormClosing, which saves the requested-products list; the timer is
        /// stopped afterwards.
        /// </summary>
        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            this.Close();
            this.timer1.Stop();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts fire even when a child control has focus.
        /// </summary>
        private void frmConsultaCompra_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    this.cmdBuscar_Click(sender, System.EventArgs.Empty);
                    break;
                case Keys.F8:
                    this.cmdNuevo_Click(sender, System.EventArgs.Empty);
                    break;
                case Keys.F12:
                    this.cmdCerrar_Click(sender, System.EventArgs.Empty);
                    break;
            }
        }

        /// <summary>
        /// After an order is placed, the screen resets as if Nuevo were pressed.
        /// </summary>
        private void cConsulta_Pedido1_PedidoRealizado()
        {
            this.cmdNuevo_Click(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Drives all detail controls from the selected tab: the tab text is the product code, or
        /// empty when no tab is selected. Each control gets the code and loads its data, then cost
        /// history and the requisitions grid refresh, the search boxes are locked, and the controls
        /// are enabled or disabled from the product's state.
        /// </summary>
        private void utTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            string sCodigoProducto = "";

            if (utTab.SelectedTab != null)
                sCodigoProducto = utTab.SelectedTab.Text;

            // A chained assignment that gives every data control the same product code.
            cConsulta_DatosProducto1.CodigoProducto = cConsulta_Inventario1.CodigoProducto = cConsulta_ListaPrecios1.CodigoProducto = cConsulta_Pedido1.CodigoProducto = cConsulta_Proveedores1.CodigoProducto = cConsulta_Transito1.CodigoProducto = cConsulta_VentasPerdidas1.CodigoProducto = sCodigoProducto;
            cConsulta_Transito1.user = ulUserLogin;
            cControlPedidoAportaciones_Core1.users = ulUserLogin;
            // The order control's employee code is set only when a user is known.
            if (ulUserLogin != null)
                cConsulta_Pedido1.User = ulUserLogin.CodigoEmpleado;
            cConsulta_DatosProducto1.LoadData(sCodigoProducto);
            cConsulta_Inventario1.LoadData(sCodigoProducto);
            cConsulta_ListaPrecios1.LoadData(sCodigoProducto);
            cControlPedidoAportaciones_Core1.users = ulUserLogin;
            cConsulta_Proveedores1.LoadData(sCodigoProducto);

            Galnelin.Core.Producto productoEstadisticas = new Galnelin.Core.Producto(pscConnection);
            this.cConsultaEstadisticasAportacionesVentaPerdida1.psConnection = pscConnection;
            // Contribution statistics load only when a product record exists for the code.
            if(productoEstadisticas.RecuperarRegistro(sCodigoProducto.Trim()))
            {                
                cConsultaEstadisticasAportacionesVentaPerdida1.CargarEstadisticasSucursales(productoEstadisticas.Oem, productoEstadisticas.Marca.Trim(), productoEstadisticas.CodigoProducto.Trim());                
            }
           

            // Transit and lost sales also need the OEM, taken from the first row of the shared
            // dsConsultaCompra1.producto table; when that table is empty an empty OEM is passed.
            if (dsConsultaCompra1.producto.Rows.Count > 0)
            {
                cConsulta_Transito1.LoadData(sCodigoProducto, ((DataSets.dsConsultaCompra.productoRow)this.dsConsultaCompra1.producto.Rows[0]).oem);
                cConsulta_VentasPerdidas1.LoadData(sCodigoProducto, ((DataSets.dsConsultaCompra.productoRow)this.dsConsultaCompra1.producto.Rows[0]).oem);
            }
            else
            {
                cConsulta_Transito1.LoadData(sCodigoProducto, "");
                cConsulta_VentasPerdidas1.LoadData(sCodigoProducto, "");
            }

            cHistorial_Costos1.pscConnection = this.pscConnection;
            cHistorial_Costos1.codigoproducto = sCodigoProducto;
            cHistorial_Costos1.ultraButton1_Click(sender, e);

            txtCodigoProducto.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // The code box stays disabled until Nuevo or a requisition resets it, so a new search
            // has to start from a cleared screen.
            this.txtCodigoProducto.Enabled = false;
            if (dsConsultaCompra1.producto.Rows.Count > 0)
            {
                // Shows the loaded product's OEM in the OEM box before that box is also locked.
                txtOem.Text = ((DataSets.dsConsultaCompra.productoRow)dsConsultaCompra1.producto.Rows[0]).oem;
            }
            this.txtOem.Enabled = false;
            buscar();

            // The product is reloaded from the event's tab to feed the contributions control and
            // the enable rules.
            if (utTab.SelectedTab != null)
            {
                Galnelin.Core.Producto producto = new Galnelin.Core.Producto(pscConnection);
                producto.RecuperarRegistro(e.Tab.Text.Trim());
                cControlPedidoAportaciones_Core1.psConnection = this.pscConnection;
                cControlPedidoAportaciones_Core1.CargarDatos(producto.CodigoProducto, producto.Oem, producto.Marca);

                // Enabled exactly when the product is not disabled.
                bool habilitado = false;

                if (producto.ProductoInhabilitado)
                {
                    habilitado = false;
                }
                else
                {
                    habilitado = true;
                }

                this.cConsulta_DatosProducto1.Enabled = habilitado;
                cConsulta_Inventario1.Enabled = habilitado;
                cConsulta_ListaPrecios1.Enabled = habilitado;

                // A product marked to be disabled can still be viewed but not ordered: only the
                // order control is turned off for it.
                if (producto.Marcado_para_Inhabilitar)
                {
                    cConsulta_Pedido1.Enabled = false;
                }
                else
                {
                    cConsulta_Pedido1.Enabled = habilitado;
                }

                cConsulta_Proveedores1.Enabled = habilitado;
                cConsulta_VentasPerdidas1.Enabled = habilitado;
                cHistorial_Costos1.Enabled = habilitado;
                cListadoProductosSolicitados1.Enabled = habilitado;
                cConsulta_Transito1.Enabled = habilitado;
                cRequisicion_Pedido1.Enabled = habilitado;
                grDetalle.Enabled = habilitado;
                
            }

            cConsulta_Pedido1.Focus();
        }

        private void cConsulta_Pedido1_Load(object sender, System.EventArgs e)
        {
        }

        private void cConsulta_VentasPerdidas1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Requisition-mode button: adds the shown product to the requisition linked to the order
        /// number typed in the requisition control. The quantity must be above zero and the user
        /// must confirm. On success the inputs, both boxes and datasets are cleared and the boxes
        /// re-enabled.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            if ((int)cRequisicion_Pedido1.txtCantidad.Value > 0)
            {
                if (AlertasSistema.Question(string.Format("Esta seguro que desea realizar la requisicion... ")) == DialogResult.Yes)
                {

                    // The order number is resolved to its requisition number; no row or a null
                    // value stops with an error before anything is written.
                    PgSqlCommand sc = new PgSqlCommand("select numerorequisicion from requisiciones where numpedido = :ped", pscConnection);
                    sc.Parameters.Add("ped", PgSqlType.VarChar).Value = cRequisicion_Pedido1.ultraTextEditor1.Value.ToString();
                    object resultado = sc.ExecuteScalar();
                    if (resultado == null || resultado == DBNull.Value)
                    {
                        AlertasSistema.Error("No se encontro la requisicion del pedido ingresado.");
                        return;
                    }
                    int numrequisicion = (int)resultado;

                    string sql = "select * from funciones.ingreso_requisicion_sp(:codigoproducto, :descripcion, :cantidad, :requisicion)";
                    string sql2 = "select descripcion from producto  where codigoproducto = :codigoprod";

                    try
                    {
                        // The product's description is read so it can be passed to the insert
                        // function together with the code.
                        PgSqlCommand sc2 = new PgSqlCommand(sql2, pscConnection);
                        sc2.Parameters.Add("codigoprod", PgSqlType.VarChar).Value = txtCodigoProducto.Text.ToString();
                        string descrip = (string)sc2.ExecuteScalar();

                        // Calls the database function that writes the requisition line, using the
                        // code box text as the product code.
                        PgSqlCommand cmdinsert = new PgSqlCommand(sql, pscConnection);
                        cmdinsert.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = txtCodigoProducto.Text.ToString();
                        cmdinsert.Parameters.Add("descripcion", PgSqlType.VarChar).Value = descrip;
                        cmdinsert.Parameters.Add("cantidad", PgSqlType.Int).Value = System.Convert.ToInt32(cRequisicion_Pedido1.txtCantidad.Value.ToString());
                        cmdinsert.Parameters.Add("requisicion", PgSqlType.Int).Value = numrequisicion;
                        cmdinsert.ExecuteNonQuery();

                        this.cRequisicion_Pedido1.txtCantidad.Text = "0";
                        this.cRequisicion_Pedido1.ultraTextEditor1.Text = "";
                        this.txtCodigoProducto.Text = "";
                        this.txtOem.Text = "";
                        this.cConsulta_Pedido1.Clear();
                        this.dsConsultaCompra1.Clear();
                        this.dsConsultaCompra_Productos1.Clear();
                        this.txtCodigoProducto.Enabled = true;
                        this.txtOem.Enabled = true;
                        txtCodigoProducto.Items.Clear();
                        this.txtOem.Focus();
                    }
                    catch (PgSqlException ex)
                    {
                        // Database errors are reported and the form is left as it was, so the user
                        // can retry.
                        AlertasSistema.Error("Error al ejecutar la operación.\n" + ex.Message);
                    }


                }
            }
            else
            {
                // A quantity of zero or less stops the requisition before any database work.
                AlertasSistema.Error("No se puede realizar el pedido ya que faltan valores requeridos.");
            }
        }

        /// <summary>
        /// Started only in requisition mode, it polls on each tick (the WinForms Timer default is
        /// every 100 ms) for the requisition control's keydown flag. When set, focus moves to the
        /// requisition button and the flag is reset so it fires once per key.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.cRequisicion_Pedido1.keydown == true)
            {
                ultraButton1.Focus();
                this.cRequisicion_Pedido1.keydown = false;
            }
            

        }

        /// <summary>
        /// Loads the pending requisition lines of the selected tab's product into grDetalle: lines
        /// with pending quantity above zero whose requisition state is not 3, with short branch
        /// names for origin and destination, newest requisition first. With no tab or an empty tab
        /// text the grid is unbound.
        /// </summary>
        private void buscar()
        {
            if (utTab.SelectedTab != null && utTab.SelectedTab.Text.Trim() != "")
            {
                PgSqlCommand sc = new PgSqlCommand(@"select req.numpedido,
                                          red.numerorequisicion,
                                          red.pendiente,
                                          (select nombrecorto 
                                           from public.localidades l 
                                           where l.sucursal = req.sucursalsolicitada)as origen,
                                          (select nombrecorto 
                                           from public.localidades l 
                                           where l.sucursal = req.sucursalsolicitante)as destino,
                                          req.fechasolicitada 
                                  from public.requisiciones req,
                                       public.requisicionesdetalle red 
                                  where req.estado != 3 and 
                                        req.numerorequisicion = red.numerorequisicion AND 
                                        btrim(red.codigoproducto) = :codigoproducto and 
                                        red.pendiente > 0 
                                  order by red.numerorequisicion desc", pscConnection);
                sc.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = utTab.SelectedTab.Text.Trim();
                
                // The previous table may still be bound to the grid; it is emptied before a new
                // table replaces it.
                dt.Clear();
                dt.Columns.Clear();
                // A fresh table with six untyped columns is built on every load; the integer
                // pending quantity is stored in it like the other values.
                dt = new System.Data.DataTable("dt1");
                dt.Columns.Add("Num.Ped.");
                dt.Columns.Add("Num.Req.");
                dt.Columns.Add("Cant.Pend.");
                dt.Columns.Add("Origen");
                dt.Columns.Add("Destino");
                dt.Columns.Add("Fecha Solicitada");

                PgSqlDataReader sdr = sc.ExecuteReader();

                while (sdr.Read())
                {
                    // Values are read by position, so the SELECT column order must match these six
                    // grid columns.
                    object[] fila = {   sdr.GetString(0),//num ped
                                         sdr.GetString(1),
                                         sdr.GetInt32(2),//cantidad
                                         sdr.GetString(3),
                                         sdr.GetString(4),
                                         sdr.GetString(5)
                                        
                                    };
                    dt.Rows.Add(fila);
                }
                sdr.Close();
                dt.Columns[0].ColumnName = "Num.Ped.";
                dt.Columns[1].ColumnName = "Num.Req.";
                dt.Columns[2].ColumnName = "Cant.Pend.";
                dt.Columns[3].ColumnName = "Origen";
                dt.Columns[4].ColumnName = "Destino";
                dt.Columns[5].ColumnName = "Fecha Solicitada";

                // Binding the new instance makes the grid show only this load's rows.
                grDetalle.DataSource = dt;
            }
            else
            {
                grDetalle.DataSource = null;
            }
        }

        private void pInventarios_Paint(object sender, PaintEventArgs e)
        {
            
        }
        
        private void cConsulta_Transito1_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// F7 in the requisitions grid opens the requisition change dialog for the selected tab's
        /// product, passing a copy of the grid table. If opening the dialog throws before it is
        /// shown (for example with no selected tab), it is opened instead with the code box text
        /// and no table; an error after the dialog was shown is only reported.
        /// </summary>
        private void grDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7 && this.txtCodigoProducto.Text != null)
            {
                bool dialogoMostrado = false;
                try
                {
                    string codigoProducto = utTab.SelectedTab.Text.Trim();
                    frmCambiarRequisicion change = new frmCambiarRequisicion(pscConnection, codigoProducto, dt.Copy());
                    // Set before ShowDialog so the catch can tell whether the dialog was already
                    // shown.
                    dialogoMostrado = true;
                    DialogResult dialog = change.ShowDialog(this);
                    change.Dispose();

                    switch (dialog)
                    {
                        // OK clears and unbinds the grid; both results then reload it through
                        // buscar.
                        case DialogResult.OK:
                            grDetalle.DataSource = null;
                            dt.Clear();
                            dt.Columns.Clear();
                            break;
                        case DialogResult.Cancel:
                            break;
                    }
                    buscar();
                }
                catch (Exception)
                {
                    if (dialogoMostrado)
                    {
                        AlertasSistema.Error("Error al ejecutar la operación.");
                        return;
                    }
                    // Fallback without the table: the code comes from the code box because the tab
                    // could not be used.
                    frmCambiarRequisicion change = new frmCambiarRequisicion(pscConnection, this.txtCodigoProducto.Text.Trim());
                    DialogResult dialog = change.ShowDialog(this);
                    change.Dispose();

                    switch (dialog)
                    {
                        case DialogResult.OK:
                            grDetalle.DataSource = null;
                            dt.Clear();
                            dt.Columns.Clear();
                            break;
                        case DialogResult.Cancel:
                            break;
                    }
                    buscar();
                }
            }
        }

        private void cConsulta_Pedido1_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void cConsulta_Pedido1_PulsarF7()
        {
            
        }

        /// <summary>
        /// Mirrors the check editor onto the order control; cmdBuscar_Click and cmdNuevo_Click
        /// uncheck it, which sends false.
        /// </summary>
        private void chkActualizarCostos_CheckedValueChanged(object sender, EventArgs e)
        {
            this.cConsulta_Pedido1.ActualizarCostos = this.chkActualizarCostos.Checked;
        }

        private void cConsulta_Inventario1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the requested-products list whenever the form closes, including through
        /// cmdCerrar_Click and F12.
        /// </summary>
        private void frmConsultaCompra_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.cListadoProductosSolicitados1.GuardarEnArchivo(false);
        }

        /// <summary>
        /// Each checkbox on panel1 shows or hides one tile of tileGridsDetalle. Transit, providers
        /// and inventory start checked with visible tiles; the others start unchecked with hidden
        /// tiles, so checkbox and tile start in step.
        /// </summary>
        private void chkInventario_Transito_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInventario_Transito.Checked)
                tileTransito.Visible = true;
            else
                tileTransito.Visible = false;
        }

        private void ultraTile5_StateChanged(object sender, Infragistics.Win.Misc.TileStateChangedEventArgs e)
        {

        }

        private void chkProveedores_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProveedores.Checked)
                tileProveedores.Visible = true;
            else
                tileProveedores.Visible = false;
        }

        private void chkRequisicionesPendientes_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRequisicionesPendientes.Checked)
                tileRequisicionesPendientes.Visible = true;
            else
                tileRequisicionesPendientes.Visible = false;
        }

        private void chkHistorialCostos_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHistorialCostos.Checked)
                tileHistorial_Costos.Visible = true;
            else
                tileHistorial_Costos.Visible = false;
        }

        private void Inventario_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInventario.Checked)
                tileInventario.Visible = true;
            else
                tileInventario.Visible = false;
        }

        private void chkProductosTrabajados_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProductosTrabajados.Checked)
                tile_Productos_trabajados.Visible = true;
            else
                tile_Productos_trabajados.Visible = false;
        }

        private void chkLista_Precios_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shows the contributions-by-branch tile exactly while its checkbox is checked.
        /// </summary>
        private void chkAportacionesPorSucursal_CheckedChanged(object sender, EventArgs e)
        {
            Tile_Estadisticas_Aportaciones.Visible = this.chkAportacionesPorSucursal.Checked;
        }
    }
}
