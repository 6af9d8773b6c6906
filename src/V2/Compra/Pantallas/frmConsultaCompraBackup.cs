/*
 * Lets a purchasing user look up a product by code or OEM, shows one tab per row returned for that
 * code, and points a set of embedded consultation components at the selected tab's product. All of
 * them share one PostgreSQL connection, and most share the dsConsultaCompra1 dataset. The
 * constructors either open the connection from a pool keyed by connection string or take a
 * connection from the caller, and usandoPool records which one so Dispose returns only pooled
 * connections. A search runs cmdBuscar_Click, then BuscarPorCodigo or BuscarOem, then
 * LoadProducto, which fills the table bound to the tab strip. Selecting a tab then calls LoadData
 * on each component and rebuilds the pending-requisitions grid through buscar. When op is 1 the
 * form works in requisition mode, posting a quantity and order number from cRequisicion_Pedido1
 * through ultraButton1_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

using Galnelin.Core;
using Galnelin.Bodega.V2.Compra.Componentes;
using Galnelin.Bodega.AdminProductos.Componentes;
using Galnelin.Bodega.AdminProductos;
using Galnelin.Bodega.V2.Compra.DataSets;


namespace Galnelin.Bodega.V2.Compra.Pantallas
{
    /// <summary>
    /// All child controls are created, docked and wired to their handlers in InitializeComponent,
    /// so every constructor must call it before touching any component field.
    /// </summary>
    public class frmConsultaCompraBackup : System.Windows.Forms.Form
    {
		private System.Windows.Forms.Panel pTop;
		private System.Windows.Forms.Panel pTop_Left;
		private System.Windows.Forms.Panel pTop_Left_Top;
		private System.Windows.Forms.Panel pTop_Left_Fill;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private System.Windows.Forms.ImageList ilImages;
        private Infragistics.Win.Misc.UltraButton cmdBuscar;
        private UltraButton cmdNuevo;
        private UltraButton cmdCerrar;
        private dsConsultaCompra dsConsultaCompra1;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Set only by the connection-string constructors. The PgSqlConnection constructors leave
        /// it null, which is why Dispose tests usandoPool before calling Close on it.
        /// </summary>
        private ConnectionPool cpPool;

        private Panel pInventarios;
        private cConsulta_Inventario cConsulta_Inventario1;
        private System.Windows.Forms.Splitter splitter1;
        private cConsulta_Transito cConsulta_Transito1;
		private cConsulta_Pedido cConsulta_Pedido1;
        private UltraTextEditor txtOem;
        private UltraComboEditor txtCodigoProducto;
        private Panel pProveedores;
        private cCompra_ListaPrecios cConsulta_ListaPrecios1;
        private System.Windows.Forms.Splitter splitter4;
        private cConsulta_Proveedores cConsulta_Proveedores1;
        private UltraTabStripControl utTab;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Panel pDatosProducto;
        private cConsulta_DatosProducto cConsulta_DatosProducto1;
        private Splitter splitter3;

        private dsConsultaCompra_Productos dsConsultaCompra_Productos1;
        private cConsulta_VentasPerdidas cConsulta_VentasPerdidas1;
        private cRequisicion_Pedido cRequisicion_Pedido1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        /// <summary>
        /// One connection shared by the form's own queries and every embedded component. The
        /// constructors copy this reference into each component, and cmdNuevo_Click and
        /// utTab_SelectedTabChanged copy it into cHistorial_Costos1 again.
        /// </summary>
        private PgSqlConnection pscConnection;
        
        /// <summary>
        /// Started only by the three-argument constructors when opcion is 1. Its Tick handler moves
        /// focus to ultraButton1 after cRequisicion_Pedido1 flags a key press.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private cHistorial_Costos cHistorial_Costos1;
        /// <summary>
        /// Mode chosen by the three-argument constructors. A value of 1 selects requisition mode.
        /// Any other value, including the default 0 left by the two-argument constructors, keeps
        /// the normal order layout and loads cost history on each search.
        /// </summary>
        private int op;
        private UltraGrid grDetalle;
        private UltraLabel ultraLabel3;
        private UltraCheckEditor chkActualizarCostos;

        private cListadoProductosSolicitados cListadoProductosSolicitados1;
        /// <summary>
        /// True when pscConnection came from cpPool. Dispose closes the connection only in that
        /// case, so a connection passed in by the caller stays open for its owner.
        /// </summary>
        private bool usandoPool;

        /// <summary>
        /// When checked, BuscarOem matches only the producto table's own oem column. When
        /// unchecked, it also searches secondary OEMs and supplier price lists.
        /// </summary>
        private UltraCheckEditor chkBuscarSoloOemSecundarioPrincipales;

        /// <summary>
        /// Backing table for grDetalle. buscar replaces it with a fresh six-column table on each
        /// refresh, and the F7 handlers pass a copy of it to frmCambiarRequisicion.
        /// </summary>
        private DataTable dt = new DataTable("dt12");


        /// <summary>
        /// Opens a connection from the pool for this connection string and wires every component to
        /// it, to the branch, and where supported to the shared dsConsultaCompra1. This overload
        /// does not reset the requested-products list at the end.
        /// </summary>
        public frmConsultaCompraBackup(String sConnectionString, String sSucursal)
        {
            // Definir el formulario
            InitializeComponent();

            // Conectar a la DB
            this.cpPool = ConnectionPool.InstanceOf(sConnectionString);
            // The pool is looked up per connection string, and Dispose hands this same connection
            // back to the same pool instance.
            pscConnection = this.cpPool.Open();
            usandoPool = true;

            // Actualizar informacion del componente(Inventario)
            this.cConsulta_Inventario1.Connection = this.pscConnection;
            // The consultation components receive the same dsConsultaCompra1 instance.
            // utTab_SelectedTabChanged later reads its producto table to get the current product's
            // OEM.
            this.cConsulta_Inventario1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_Inventario1.Sucursal = sSucursal;

            // Actualizar informacion del componente(Requisiciones Pendientes)
            this.cConsulta_Transito1.Connection = this.pscConnection;
            this.cConsulta_Transito1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_Transito1.Sucursal = sSucursal;
            this.cConsulta_Transito1.HabilitarColumnaBorrar();

			// Actualizar informacion del componente(VentasPerdidas)
			this.cConsulta_VentasPerdidas1.Connection = this.pscConnection;
			this.cConsulta_VentasPerdidas1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_VentasPerdidas1.Sucursal = sSucursal;
				
            // Actualizar informacion del componente(Proveedores)
            this.cConsulta_Proveedores1.Connection = this.pscConnection;
            this.cConsulta_Proveedores1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_Proveedores1.Sucursal = sSucursal;

            // Actualizar informacion del componente(LisatPrecios)
            this.cConsulta_ListaPrecios1.Connection = this.pscConnection;
            this.cConsulta_ListaPrecios1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_ListaPrecios1.Sucursal = sSucursal;

            // Actualizar informacion del componente(Datos del producto)
            this.cConsulta_DatosProducto1.Connection = this.pscConnection;
            this.cConsulta_DatosProducto1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_DatosProducto1.Sucursal = sSucursal;

            // Actualizar informacion del componente(Pedidos de Ultimos Meses)
            this.cConsulta_Pedido1.Connection = this.pscConnection;
            this.cConsulta_Pedido1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_Pedido1.Sucursal = sSucursal;

            //actualizar informacion de costos
            this.cHistorial_Costos1.pscConnection = this.pscConnection;
            // The cost history component gets only a connection and a branch. Its product code is
            // assigned just before each load in the search and tab-change handlers.
            this.cHistorial_Costos1.sucursal = sSucursal;

            //cargar la informacion de productos solicitados
            this.cListadoProductosSolicitados1.Conexion = this.pscConnection;
            // The requested-products list keeps its own dataset, dsConsultaProductoCAAP1, which
            // the inventory request handler below writes into directly.
            this.cListadoProductosSolicitados1.Sucursal = sSucursal;
        }
        /// <summary>
        /// Uses a connection owned by the caller, so usandoPool is false and Dispose will not close
        /// it. Unlike the pooled two-argument constructor, this overload ends by running the
        /// requested-products list's new action.
        /// </summary>
        public frmConsultaCompraBackup(PgSqlConnection pConnection, String sSucursal)
        {
            // Definir el formulario
            InitializeComponent();

            // Conectar a la DB
            pscConnection = pConnection;
            usandoPool = false;

            // Actualizar informacion del componente(Inventario)
            this.cConsulta_Inventario1.Connection = this.pscConnection;
            this.cConsulta_Inventario1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_Inventario1.Sucursal = sSucursal;

            // Actualizar informacion del componente(Requisiciones Pendientes)
            this.cConsulta_Transito1.Connection = this.pscConnection;
            this.cConsulta_Transito1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_Transito1.Sucursal = sSucursal;
            this.cConsulta_Transito1.HabilitarColumnaBorrar();

			// Actualizar informacion del componente(VentasPerdidas)
			this.cConsulta_VentasPerdidas1.Connection = this.pscConnection;
			this.cConsulta_VentasPerdidas1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_VentasPerdidas1.Sucursal = sSucursal;
				
            // Actualizar informacion del componente(Proveedores)
            this.cConsulta_Proveedores1.Connection = this.pscConnection;
            this.cConsulta_Proveedores1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_Proveedores1.Sucursal = sSucursal;

            // Actualizar informacion del componente(LisatPrecios)
            this.cConsulta_ListaPrecios1.Connection = this.pscConnection;
            this.cConsulta_ListaPrecios1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_ListaPrecios1.Sucursal = sSucursal;

            // Actualizar informacion del componente(Datos del producto)
            this.cConsulta_DatosProducto1.Connection = this.pscConnection;
            this.cConsulta_DatosProducto1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_DatosProducto1.Sucursal = sSucursal;

            // Actualizar informacion del componente(Pedidos de Ultimos Meses)
            this.cConsulta_Pedido1.Connection = this.pscConnection;
            this.cConsulta_Pedido1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_Pedido1.Sucursal = sSucursal;

            //actualizar informacion de costos
            this.cHistorial_Costos1.pscConnection = this.pscConnection;
            this.cHistorial_Costos1.sucursal = sSucursal;

            //cargar la informacion de productos solicitados
            this.cListadoProductosSolicitados1.Conexion = this.pscConnection;
            this.cListadoProductosSolicitados1.Sucursal = sSucursal;

            this.cConsulta_Inventario1.Sucursal = sSucursal;
            // Runs after Conexion and Sucursal are assigned above, so the list's reset sees this
            // form's connection and branch. The EventArgs passed is null.
            this.cListadoProductosSolicitados1.cmdNuevo_Click(this, null);
        }
        /// <summary>
        /// Same pooled wiring as the first constructor, preceded by the requisition-mode layout
        /// when opcion is 1.
        /// </summary>
        public frmConsultaCompraBackup(String sConnectionString, String sSucursal,int opcion)
        {
            // Definir el formulario
            InitializeComponent();
            op = opcion;
            // In requisition mode the order, supplier and cost-history components are hidden, and
            // the requisition entry panel, its button and the focus timer are shown. For any other
            // value the designer defaults stay in place, which keep cRequisicion_Pedido1 and
            // ultraButton1 hidden.
            if (opcion == 1)
            {
                cConsulta_Pedido1.Visible = false;
                cConsulta_Proveedores1.Visible = false;
                cRequisicion_Pedido1.Visible = true;
                ultraButton1.Visible = true;
                timer1.Start();
                cHistorial_Costos1.Visible = false;
            }
            // Conectar a la DB
            this.cpPool = ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = this.cpPool.Open();
            usandoPool = true;

            // Actualizar informacion del componente(Inventario)
            this.cConsulta_Inventario1.Connection = this.pscConnection;
            this.cConsulta_Inventario1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_Inventario1.Sucursal = sSucursal;

            // Actualizar informacion del componente(Requisiciones Pendientes)
            this.cConsulta_Transito1.Connection = this.pscConnection;
            this.cConsulta_Transito1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_Transito1.Sucursal = sSucursal;
            this.cConsulta_Transito1.HabilitarColumnaBorrar();

			// Actualizar informacion del componente(VentasPerdidas)
			this.cConsulta_VentasPerdidas1.Connection = this.pscConnection;
			this.cConsulta_VentasPerdidas1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_VentasPerdidas1.Sucursal = sSucursal;
				
            // Actualizar informacion del componente(Proveedores)
            this.cConsulta_Proveedores1.Connection = this.pscConnection;
            this.cConsulta_Proveedores1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_Proveedores1.Sucursal = sSucursal;

            // Actualizar informacion del componente(LisatPrecios)
            this.cConsulta_ListaPrecios1.Connection = this.pscConnection;
            this.cConsulta_ListaPrecios1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_ListaPrecios1.Sucursal = sSucursal;

            // Actualizar informacion del componente(Datos del producto)
            this.cConsulta_DatosProducto1.Connection = this.pscConnection;
            this.cConsulta_DatosProducto1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_DatosProducto1.Sucursal = sSucursal;

            // Actualizar informacion del componente(Pedidos de Ultimos Meses)
            this.cConsulta_Pedido1.Connection = this.pscConnection;
            this.cConsulta_Pedido1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_Pedido1.Sucursal = sSucursal;

            //actualizar informacion de costos
            this.cHistorial_Costos1.pscConnection = this.pscConnection;
            this.cHistorial_Costos1.sucursal = sSucursal;

            //cargar la informacion de productos solicitados
            this.cListadoProductosSolicitados1.Conexion = this.pscConnection;
            this.cListadoProductosSolicitados1.Sucursal = sSucursal;
        }
        /// <summary>
        /// Caller-owned connection plus mode selection. Like the other caller-owned constructor, it
        /// finishes by resetting the requested-products list after the list has its connection and
        /// branch.
        /// </summary>
        public frmConsultaCompraBackup(PgSqlConnection pConnection, String sSucursal,int opcion)
        {
            // Definir el formulario
            InitializeComponent();
            op = opcion;
            if (opcion == 1)
            {
                cConsulta_Pedido1.Visible = false;

                cConsulta_Proveedores1.Visible = false;
                cRequisicion_Pedido1.Visible = true;
                ultraButton1.Visible = true;
                timer1.Start();
                cHistorial_Costos1.Visible = false;
            }
            // Conectar a la DB
            pscConnection = pConnection;
            usandoPool = false;
            // Actualizar informacion del componente(Inventario)
            this.cConsulta_Inventario1.Connection = this.pscConnection;
            this.cConsulta_Inventario1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_Inventario1.Sucursal = sSucursal;

            // Actualizar informacion del componente(Requisiciones Pendientes)
            this.cConsulta_Transito1.Connection = this.pscConnection;
            this.cConsulta_Transito1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_Transito1.Sucursal = sSucursal;
            this.cConsulta_Transito1.HabilitarColumnaBorrar();

			// Actualizar informacion del componente(VentasPerdidas)
			this.cConsulta_VentasPerdidas1.Connection = this.pscConnection;
			this.cConsulta_VentasPerdidas1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_VentasPerdidas1.Sucursal = sSucursal;
				
            // Actualizar informacion del componente(Proveedores)
            this.cConsulta_Proveedores1.Connection = this.pscConnection;
            this.cConsulta_Proveedores1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_Proveedores1.Sucursal = sSucursal;

            // Actualizar informacion del componente(LisatPrecios)
            this.cConsulta_ListaPrecios1.Connection = this.pscConnection;
            this.cConsulta_ListaPrecios1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_ListaPrecios1.Sucursal = sSucursal;

            // Actualizar informacion del componente(Datos del producto)
            this.cConsulta_DatosProducto1.Connection = this.pscConnection;
            this.cConsulta_DatosProducto1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_DatosProducto1.Sucursal = sSucursal;

            // Actualizar informacion del componente(Pedidos de Ultimos Meses)
            this.cConsulta_Pedido1.Connection = this.pscConnection;
            this.cConsulta_Pedido1.DsConsultaCompra = this.dsConsultaCompra1;
            this.cConsulta_Pedido1.Sucursal = sSucursal;

            //cargar la informacion de productos solicitados
            this.cListadoProductosSolicitados1.Conexion = this.pscConnection;
            this.cListadoProductosSolicitados1.Sucursal = sSucursal;

            //actualizar informacion de costos
            this.cHistorial_Costos1.pscConnection = this.pscConnection;
            this.cHistorial_Costos1.sucursal = sSucursal;

            //cargar la informacion de productos solicitados
            this.cListadoProductosSolicitados1.Conexion = this.pscConnection;
            this.cListadoProductosSolicitados1.Sucursal = sSucursal;
          
            this.cListadoProductosSolicitados1.cmdNuevo_Click(this, null);
        }
        /// <summary>
        /// Merges a transfer request raised by the inventory component into the requested-products
        /// table. The key is origin branch, destination branch and product code (fila[0], fila[1],
        /// fila[2]), and fila[3] is the quantity. Because rows are added with Rows.Add(fila), the
        /// array must follow the table's column order.
        /// </summary>
        private void cConsulta_Inventario1_OnCantidadSolicitadaCorrectamente(Object[] fila)
        {
            // Find looks the row up by its three-part key and returns null when no request exists
            // yet for that combination.
            Galnelin.Bodega.AdminProductos.dsConsultaProductoCAAP.tablaOrigenDestinoDetalleProductosRow fila_temp = this.cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.FindBysucursalorigensucursaldestinocodigoproducto(fila[0].ToString(), fila[1].ToString(), fila[2].ToString());
            if (fila_temp == null)
            {
                this.cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Add(fila);
            }
            else
            {
                // A request already exists for this key, so the user chooses: Yes replaces it with
                // the new row, No adds the new quantity to the old one, and Cancel leaves it
                // unchanged.
                DialogResult resulta = MessageBox.Show("Previamente se solicitó " + fila_temp.cantidad + " unidad(es) de este producto con origen " + fila_temp.sucursalorigen + " y con destino " + fila_temp.sucursaldestino + "..." + "\n" +
                "¿Desea sobreescribir la cantidad anteriormente solicitada por la cantidad actual?" + "\n\n" +
                    "Si Responde 'SI', se sobreescribirá la cantidad solicitada." + "\n" +
                    "Si Responde 'NO' se acumulará a la cantidad solicitada." + "\n" +
                    "Si Responde 'Cancelar' no se efectuara ninguna acción.", "GALNELIN",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, new MessageBoxOptions());

                switch (resulta)
                {
                    case DialogResult.Yes:
                        // The old row is removed before the new one is added because both share
                        // the same key, and the table cannot hold two rows with one key.
                        this.cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Remove(fila_temp);
                        this.cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Add(fila);
                        break;
                    case DialogResult.No:
                        // Accumulates in place. For example, with 5 units already requested and 3
                        // now, the row becomes 8. Only cantidad changes; the other values in fila
                        // are not applied.
                        fila_temp.cantidad = fila_temp.cantidad + Convert.ToInt32(fila[3]);
                        break;
                    // Cancel, or closing the message box, keeps the earlier request as it was.
                    default:
                        break;
                }
            }
            // Runs on every path, including Cancel, so the list's display is refreshed from the
            // table after each request.
            this.cListadoProductosSolicitados1.CargarPisoDetalleProducto();
        }
        /// <summary>
        /// Only pooled connections are returned here. A connection passed in by the caller is left
        /// open for its owner.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if(usandoPool){
                cpPool.Close(pscConnection);
                // Clearing the field stops later code on this form from reusing a connection that
                // has already gone back to the pool.
                pscConnection = null;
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

		/// <summary>
		/// Builds the layout. The top panel holds the product-code combo, the OEM box with its
		/// primary-only checkbox, the search, new and close buttons, the cost checkbox and a help
		/// label. Below it, the tab strip is bound to the productos table of
		/// dsConsultaCompra_Productos1, using codigoproducto as tab text, descripcion as tooltip
		/// and orden for sorting. Its shared-controls page shows the same panels under every tab,
		/// so changing tabs reloads components instead of switching pages. KeyPreview lets the
		/// form's F4, F8 and F12 handler fire while a child control has focus.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaCompraBackup));
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.pTop = new System.Windows.Forms.Panel();
            this.chkActualizarCostos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdBuscar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.pTop_Left = new System.Windows.Forms.Panel();
            this.pTop_Left_Fill = new System.Windows.Forms.Panel();
            this.txtOem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkBuscarSoloOemSecundarioPrincipales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pTop_Left_Top = new System.Windows.Forms.Panel();
            this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.pInventarios = new System.Windows.Forms.Panel();
            this.grDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cConsulta_Transito1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Transito();
            this.cConsulta_VentasPerdidas1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_VentasPerdidas();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.cConsulta_Inventario1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Inventario();
            this.pDatosProducto = new System.Windows.Forms.Panel();
            this.cConsulta_DatosProducto1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_DatosProducto();
            this.pProveedores = new System.Windows.Forms.Panel();
            this.cListadoProductosSolicitados1 = new Galnelin.Bodega.AdminProductos.Componentes.cListadoProductosSolicitados();
            this.cHistorial_Costos1 = new Galnelin.Bodega.V2.Compra.Componentes.cHistorial_Costos();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.cRequisicion_Pedido1 = new Galnelin.Bodega.V2.Compra.Componentes.cRequisicion_Pedido();
            this.cConsulta_ListaPrecios1 = new Galnelin.Bodega.V2.Compra.Componentes.cCompra_ListaPrecios();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.cConsulta_Proveedores1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Proveedores();
            this.cConsulta_Pedido1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido();
            this.dsConsultaCompra_Productos1 = new Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra_Productos();
            this.dsConsultaCompra1 = new Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra();
            this.pTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActualizarCostos)).BeginInit();
            this.pTop_Left.SuspendLayout();
            this.pTop_Left_Fill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBuscarSoloOemSecundarioPrincipales)).BeginInit();
            this.pTop_Left_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
            this.utTab.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.pInventarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).BeginInit();
            this.pDatosProducto.SuspendLayout();
            this.pProveedores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra_Productos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).BeginInit();
            this.SuspendLayout();
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.chkActualizarCostos);
            this.pTop.Controls.Add(this.ultraLabel3);
            this.pTop.Controls.Add(this.cmdBuscar);
            this.pTop.Controls.Add(this.cmdNuevo);
            this.pTop.Controls.Add(this.cmdCerrar);
            this.pTop.Controls.Add(this.pTop_Left);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(1070, 66);
            this.pTop.TabIndex = 0;
            // 
            // chkActualizarCostos
            // 
            appearance1.FontData.BoldAsString = "True";
            this.chkActualizarCostos.Appearance = appearance1;
            this.chkActualizarCostos.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkActualizarCostos.Location = new System.Drawing.Point(701, 0);
            this.chkActualizarCostos.Name = "chkActualizarCostos";
            this.chkActualizarCostos.Size = new System.Drawing.Size(101, 66);
            this.chkActualizarCostos.TabIndex = 12;
            this.chkActualizarCostos.Text = "Actualizar Costos";
            this.chkActualizarCostos.CheckedValueChanged += new System.EventHandler(this.chkActualizarCostos_CheckedValueChanged);
            // 
            // ultraLabel3
            // 
            appearance2.ForeColor = System.Drawing.Color.MediumBlue;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel3.Location = new System.Drawing.Point(802, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(268, 66);
            this.ultraLabel3.TabIndex = 15;
            this.ultraLabel3.Tag = "";
            this.ultraLabel3.Text = "Para transferir producto a otra requisicion seleccione el cuadro de \"Requisicione" +
                "s Pendientes\" y presione la tecla [F7]";
            // 
            // cmdBuscar
            // 
            appearance3.Image = 0;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdBuscar.Appearance = appearance3;
            this.cmdBuscar.ImageList = this.ilImages;
            this.cmdBuscar.Location = new System.Drawing.Point(299, 0);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(96, 48);
            this.cmdBuscar.TabIndex = 2;
            this.cmdBuscar.Text = "Buscar (F4)";
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            this.ilImages.Images.SetKeyName(2, "");
            // 
            // cmdNuevo
            // 
            appearance4.Image = 1;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance4;
            this.cmdNuevo.ImageList = this.ilImages;
            this.cmdNuevo.Location = new System.Drawing.Point(395, 0);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(96, 48);
            this.cmdNuevo.TabIndex = 13;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdCerrar
            // 
            appearance5.Image = 2;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance5;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(491, 0);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(96, 48);
            this.cmdCerrar.TabIndex = 14;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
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
            appearance6.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.txtOem.Appearance = appearance6;
            this.txtOem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtOem.Location = new System.Drawing.Point(100, 0);
            this.txtOem.Name = "txtOem";
            this.txtOem.Size = new System.Drawing.Size(190, 21);
            this.txtOem.TabIndex = 0;
            this.txtOem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOem_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance7;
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
            appearance8.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.txtCodigoProducto.Appearance = appearance8;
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
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 24);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Codigo Producto:";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // utTab
            // 
            this.utTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utTab.DataMember = "productos";
            this.utTab.DataSource = this.dsConsultaCompra_Productos1;
            this.utTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utTab.Location = new System.Drawing.Point(0, 66);
            this.utTab.Name = "utTab";
            this.utTab.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.splitter3,
            this.pInventarios,
            this.pDatosProducto,
            this.pProveedores});
            this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utTab.Size = new System.Drawing.Size(1070, 488);
            this.utTab.SortMember = "orden";
            this.utTab.TabIndex = 7;
            this.utTab.TabTextMember = "codigoproducto";
            this.utTab.ToolTipTextMember = "descripcion";
            this.utTab.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.splitter3);
            this.ultraTabSharedControlsPage1.Controls.Add(this.pInventarios);
            this.ultraTabSharedControlsPage1.Controls.Add(this.pDatosProducto);
            this.ultraTabSharedControlsPage1.Controls.Add(this.pProveedores);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(2, 24);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1066, 462);
            // 
            // splitter3
            // 
            this.splitter3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter3.Location = new System.Drawing.Point(0, 268);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(1066, 16);
            this.splitter3.TabIndex = 9;
            this.splitter3.TabStop = false;
            // 
            // pInventarios
            // 
            this.pInventarios.Controls.Add(this.grDetalle);
            this.pInventarios.Controls.Add(this.cConsulta_Transito1);
            this.pInventarios.Controls.Add(this.cConsulta_VentasPerdidas1);
            this.pInventarios.Controls.Add(this.splitter1);
            this.pInventarios.Controls.Add(this.cConsulta_Inventario1);
            this.pInventarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pInventarios.Location = new System.Drawing.Point(0, 104);
            this.pInventarios.Name = "pInventarios";
            this.pInventarios.Size = new System.Drawing.Size(1066, 180);
            this.pInventarios.TabIndex = 2;
            this.pInventarios.Paint += new System.Windows.Forms.PaintEventHandler(this.pInventarios_Paint);
            // 
            // grDetalle
            // 
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            this.grDetalle.DisplayLayout.AddNewBox.Appearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.FontData.BoldAsString = "False";
            this.grDetalle.DisplayLayout.Appearance = appearance11;
            this.grDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            appearance12.FontData.BoldAsString = "True";
            this.grDetalle.DisplayLayout.CaptionAppearance = appearance12;
            this.grDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            this.grDetalle.DisplayLayout.Override.CellAppearance = appearance13;
            this.grDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance14.BorderColor = System.Drawing.Color.Black;
            appearance14.BorderColor3DBase = System.Drawing.Color.Gray;
            this.grDetalle.DisplayLayout.Override.RowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.MediumBlue;
            appearance15.BackColor2 = System.Drawing.Color.RoyalBlue;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.BorderColor3DBase = System.Drawing.Color.White;
            appearance15.ForeColor = System.Drawing.Color.White;
            this.grDetalle.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            this.grDetalle.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.grDetalle.Dock = System.Windows.Forms.DockStyle.Right;
            this.grDetalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grDetalle.Location = new System.Drawing.Point(704, 0);
            this.grDetalle.Name = "grDetalle";
            this.grDetalle.Size = new System.Drawing.Size(358, 180);
            this.grDetalle.TabIndex = 11;
            this.grDetalle.Text = "Requisiciones Pendientes [F7] Transferir";
            this.grDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grDetalle_KeyDown);
            // 
            // cConsulta_Transito1
            // 
            this.cConsulta_Transito1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cConsulta_Transito1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Transito1.Location = new System.Drawing.Point(376, 0);
            this.cConsulta_Transito1.Name = "cConsulta_Transito1";
            this.cConsulta_Transito1.Size = new System.Drawing.Size(322, 174);
            this.cConsulta_Transito1.TabIndex = 8;
            this.cConsulta_Transito1.Load += new System.EventHandler(this.cConsulta_Transito1_Load);
            // 
            // cConsulta_VentasPerdidas1
            // 
            this.cConsulta_VentasPerdidas1.Dock = System.Windows.Forms.DockStyle.Right;
            this.cConsulta_VentasPerdidas1.Location = new System.Drawing.Point(1062, 0);
            this.cConsulta_VentasPerdidas1.Name = "cConsulta_VentasPerdidas1";
            this.cConsulta_VentasPerdidas1.Size = new System.Drawing.Size(4, 180);
            this.cConsulta_VentasPerdidas1.TabIndex = 10;
            this.cConsulta_VentasPerdidas1.Visible = false;
            // 
            // splitter1
            // 
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Location = new System.Drawing.Point(373, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(4, 180);
            this.splitter1.TabIndex = 7;
            this.splitter1.TabStop = false;
            // 
            // cConsulta_Inventario1
            // 
            this.cConsulta_Inventario1.Dock = System.Windows.Forms.DockStyle.Left;
            this.cConsulta_Inventario1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Inventario1.Location = new System.Drawing.Point(0, 0);
            this.cConsulta_Inventario1.Name = "cConsulta_Inventario1";
            this.cConsulta_Inventario1.Size = new System.Drawing.Size(373, 180);
            this.cConsulta_Inventario1.TabIndex = 0;
            this.cConsulta_Inventario1.OnCantidadSolicitadaCorrectamente += new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Inventario.delegado(this.cConsulta_Inventario1_OnCantidadSolicitadaCorrectamente);
            this.cConsulta_Inventario1.Load += new System.EventHandler(this.cConsulta_Inventario1_Load);
            // 
            // pDatosProducto
            // 
            this.pDatosProducto.Controls.Add(this.cConsulta_DatosProducto1);
            this.pDatosProducto.Dock = System.Windows.Forms.DockStyle.Top;
            this.pDatosProducto.Location = new System.Drawing.Point(0, 0);
            this.pDatosProducto.Name = "pDatosProducto";
            this.pDatosProducto.Size = new System.Drawing.Size(1066, 104);
            this.pDatosProducto.TabIndex = 8;
            // 
            // cConsulta_DatosProducto1
            // 
            this.cConsulta_DatosProducto1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cConsulta_DatosProducto1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_DatosProducto1.Location = new System.Drawing.Point(0, 0);
            this.cConsulta_DatosProducto1.Name = "cConsulta_DatosProducto1";
            this.cConsulta_DatosProducto1.Size = new System.Drawing.Size(1066, 104);
            this.cConsulta_DatosProducto1.TabIndex = 0;
            // 
            // pProveedores
            // 
            this.pProveedores.Controls.Add(this.cListadoProductosSolicitados1);
            this.pProveedores.Controls.Add(this.cHistorial_Costos1);
            this.pProveedores.Controls.Add(this.ultraButton1);
            this.pProveedores.Controls.Add(this.cRequisicion_Pedido1);
            this.pProveedores.Controls.Add(this.cConsulta_ListaPrecios1);
            this.pProveedores.Controls.Add(this.splitter4);
            this.pProveedores.Controls.Add(this.cConsulta_Proveedores1);
            this.pProveedores.Controls.Add(this.cConsulta_Pedido1);
            this.pProveedores.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pProveedores.Location = new System.Drawing.Point(0, 284);
            this.pProveedores.Name = "pProveedores";
            this.pProveedores.Size = new System.Drawing.Size(1066, 178);
            this.pProveedores.TabIndex = 6;
            // 
            // cListadoProductosSolicitados1
            // 
            this.cListadoProductosSolicitados1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cListadoProductosSolicitados1.Conexion = null;
            this.cListadoProductosSolicitados1.Location = new System.Drawing.Point(734, 0);
            this.cListadoProductosSolicitados1.Name = "cListadoProductosSolicitados1";
            this.cListadoProductosSolicitados1.Size = new System.Drawing.Size(332, 128);
            this.cListadoProductosSolicitados1.Sucursal = null;
            this.cListadoProductosSolicitados1.TabIndex = 11;
            // 
            // cHistorial_Costos1
            // 
            this.cHistorial_Costos1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cHistorial_Costos1.Location = new System.Drawing.Point(436, 0);
            this.cHistorial_Costos1.Name = "cHistorial_Costos1";
            this.cHistorial_Costos1.Size = new System.Drawing.Size(296, 128);
            this.cHistorial_Costos1.TabIndex = 1;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(528, 152);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(124, 20);
            this.ultraButton1.TabIndex = 1;
            this.ultraButton1.Text = "Realizar Requisicion";
            this.ultraButton1.Visible = false;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // cRequisicion_Pedido1
            // 
            this.cRequisicion_Pedido1.Location = new System.Drawing.Point(160, 128);
            this.cRequisicion_Pedido1.Name = "cRequisicion_Pedido1";
            this.cRequisicion_Pedido1.Size = new System.Drawing.Size(496, 48);
            this.cRequisicion_Pedido1.TabIndex = 10;
            this.cRequisicion_Pedido1.Visible = false;
            // 
            // cConsulta_ListaPrecios1
            // 
            this.cConsulta_ListaPrecios1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cConsulta_ListaPrecios1.Location = new System.Drawing.Point(443, 0);
            this.cConsulta_ListaPrecios1.Name = "cConsulta_ListaPrecios1";
            this.cConsulta_ListaPrecios1.Size = new System.Drawing.Size(115, 128);
            this.cConsulta_ListaPrecios1.TabIndex = 9;
            this.cConsulta_ListaPrecios1.Visible = false;
            // 
            // splitter4
            // 
            this.splitter4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter4.Location = new System.Drawing.Point(0, 0);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(8, 134);
            this.splitter4.TabIndex = 8;
            this.splitter4.TabStop = false;
            // 
            // cConsulta_Proveedores1
            // 
            this.cConsulta_Proveedores1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cConsulta_Proveedores1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Proveedores1.Location = new System.Drawing.Point(0, 0);
            this.cConsulta_Proveedores1.Name = "cConsulta_Proveedores1";
            this.cConsulta_Proveedores1.Size = new System.Drawing.Size(430, 128);
            this.cConsulta_Proveedores1.TabIndex = 0;
            // 
            // cConsulta_Pedido1
            // 
            this.cConsulta_Pedido1.ActualizarCostos = false;
            this.cConsulta_Pedido1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cConsulta_Pedido1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cConsulta_Pedido1.Location = new System.Drawing.Point(0, 134);
            this.cConsulta_Pedido1.Name = "cConsulta_Pedido1";
            this.cConsulta_Pedido1.Size = new System.Drawing.Size(1066, 44);
            this.cConsulta_Pedido1.TabIndex = 5;
            this.cConsulta_Pedido1.PedidoRealizado += new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido.PedidoRealizadoHandler(this.cConsulta_Pedido1_PedidoRealizado);
            this.cConsulta_Pedido1.PulsarF7 += new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido.EventoTeclaF7(this.cConsulta_Pedido1_PulsarF7);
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
            // frmConsultaCompraBackup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1070, 554);
            this.Controls.Add(this.utTab);
            this.Controls.Add(this.pTop);
            this.KeyPreview = true;
            this.Name = "frmConsultaCompraBackup";
            this.Text = "Consulta de Producto (Pedidos)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConsultaCompraBackup_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConsultaCompraBackup_KeyDown);
            this.pTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkActualizarCostos)).EndInit();
            this.pTop_Left.ResumeLayout(false);
            this.pTop_Left_Fill.ResumeLayout(false);
            this.pTop_Left_Fill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBuscarSoloOemSecundarioPrincipales)).EndInit();
            this.pTop_Left_Top.ResumeLayout(false);
            this.pTop_Left_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
            this.utTab.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.pInventarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grDetalle)).EndInit();
            this.pDatosProducto.ResumeLayout(false);
            this.pProveedores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra_Productos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).EndInit();
            this.ResumeLayout(false);

		}
        #region Busqueda
        /// <summary>
        /// Resolution order: a non-empty product code that validates wins. Otherwise a non-empty
        /// OEM is looked up, and the number of matches picks the path. The combined error appears
        /// only when the code is empty or invalid and the OEM box is empty.
        /// </summary>
        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            // Unchecking raises CheckedValueChanged, which turns off cost updating in
            // cConsulta_Pedido1 for the new search.
            chkActualizarCostos.Checked = false;
            // The && short-circuits, so an empty code never reaches the database check.
            if(txtCodigoProducto.Text!="" && BuscarPorCodigo(txtCodigoProducto.Text))
            {
                if (op == 1)
                {
                    // The product-data component is put into requisition mode before LoadProducto
                    // selects a tab and triggers its reload.
                    cConsulta_DatosProducto1.op = 1;
                    LoadProducto(txtCodigoProducto.Text);
                    SeleccionarTabProductoConsultado(txtCodigoProducto.Text);
                    // In requisition mode focus goes to the order-number editor, ready for the
                    // next entry.
                    cRequisicion_Pedido1.ultraTextEditor1.Focus();
                }
                else
                {
                    LoadProducto(txtCodigoProducto.Text);
                    SeleccionarTabProductoConsultado(txtCodigoProducto.Text);

                    // The trimmed code is given to the cost history component, and its load button
                    // handler is invoked directly to fill it.
                    cHistorial_Costos1.codigoproducto = txtCodigoProducto.Text.Trim();
                    this.cHistorial_Costos1.ultraButton1_Click(sender, e);
                }
                
            }
                
            else if(txtOem.Text!="")
            {
                // BuscarOem returns how many product codes it placed in the combo. It also returns
                // 0 after a database error, so both cases take the first branch.
                switch(BuscarOem())
                {
                    // No OEM match. The OEM text is tried as a product code instead, so a code
                    // typed into the OEM box still finds its product.
                    case 0:
                        if (BuscarPorCodigo(txtOem.Text.Trim()))
                        {
                            if (op == 1)
                            {
                                txtCodigoProducto.Value = txtOem.Text.Trim();
                                cConsulta_DatosProducto1.op = 1;
                                LoadProducto(txtOem.Text.Trim());
                                cRequisicion_Pedido1.ultraTextEditor1.Focus();
                            }
                            else
                            {
                                txtCodigoProducto.Value = txtOem.Text.Trim();
                                LoadProducto(txtOem.Text.Trim());
                                cHistorial_Costos1.codigoproducto = txtOem.Text.Trim();
                                this.cHistorial_Costos1.ultraButton1_Click(sender, e);
                            }
                        }
                        else
                        {
                            // Neither lookup worked, so the error is shown and the OEM search
                            // dialog opens with the typed text.
                            AlertasSistema.Error("No se encontro el producto ingresado, favor revisar el OEM o realizar la busqueda por codigo de producto.");
                            this.txtOem.Focus();
                            LoadBusquedaOem(txtOem.Text);
                        }
                        break;
                    // Exactly one match, taken from the combo's only item and then loaded just
                    // like a direct code search.
                    case 1:
                        txtCodigoProducto.Value =  txtCodigoProducto.Items[0].DataValue;
                        if (op == 1)
                        {
                            cConsulta_DatosProducto1.op = 1;
                            LoadProducto(txtCodigoProducto.Text);
                            cRequisicion_Pedido1.ultraTextEditor1.Focus();
                        }
                        else
                        {
                            LoadProducto(txtCodigoProducto.Text);
                            cHistorial_Costos1.codigoproducto = txtCodigoProducto.Text.Trim();
                            this.cHistorial_Costos1.ultraButton1_Click(sender, e);
                        }
                        break;
                    // Two or more matches stay in the combo's dropdown for the user to pick. A
                    // later search with the chosen code then takes the first branch.
                    default:
                        this.txtCodigoProducto.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
                        txtCodigoProducto.Focus();
                        break;
                }
            }
            else AlertasSistema.Error("No se encontro el producto ingresado, favor revisar el Codigo de Producto y OEM.");

        }

        private void SeleccionarTabProductoConsultado(string p)
        {
        }

        /// <summary>
        /// Rebuilds the tab strip for a code. The stored function's rows fill the table bound to
        /// utTab, each tab is recoloured by its product's status, and the tab matching the code is
        /// selected, which raises SelectedTabChanged and reloads the components. buscar runs at the
        /// end even when the code does not validate.
        /// </summary>
        private void LoadProducto(String sCodigoProducto)
        {
            // Cargar información de los tabs
            
            if (BuscarPorCodigo(sCodigoProducto))
            {
				// The function takes the code as a Char parameter and returns the rows shown as
				// tabs.
				PgSqlDataAdapter da = new PgSqlDataAdapter("SELECT * FROM funciones.consulta_compra_sp_productos(:codigoproducto);", pscConnection);
				da.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.Char).Value = sCodigoProducto;

		        // Clearing first drops the previous search's tabs. Without it, Fill would add the
		        // new rows to the old ones.
		        dsConsultaCompra_Productos1.Clear();
				da.Fill(dsConsultaCompra_Productos1, "productos");


                // Each tab costs one more product lookup on the shared connection, keyed by its
                // trimmed text.
                foreach (UltraTab pestana in this.utTab.Tabs)
                {
                    
                    Producto producto = new Producto(pscConnection);
                    producto.RecuperarRegistro(pestana.Text.Trim());
                    // Three looks. A disabled product is grey on grey with grey text, a normal
                    // product fades from white to the control colour, and a product marked for
                    // disabling fades from white to red. Disabled takes precedence over marked.
                    if(producto.ProductoInhabilitado)
                    {
                        pestana.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                        pestana.Appearance.BackColor2 = System.Drawing.Color.Gainsboro;
                        pestana.Appearance.ForeColor = System.Drawing.Color.Gray;
                        pestana.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;

                    }
                    else if(!producto.Marcado_para_Inhabilitar) 
                    {//COLORES DE FONDO DEL PESTAÑA
                        pestana.Appearance.BackColor = System.Drawing.Color.White;
                        pestana.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
                        pestana.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                        
                        pestana.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        pestana.Appearance.BackColor = System.Drawing.Color.White;
                        pestana.Appearance.BackColor2 = System.Drawing.Color.Red;
                        pestana.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                        pestana.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                    // Both sides are trimmed, so padded tab text or a padded search code still
                    // matches and becomes the selected tab.
                    if(pestana.Text.Trim() == sCodigoProducto.Trim())
                    {
                        pestana.Selected = true;
                    }
                    
                }
            }
            else
            {
                AlertasSistema.Error("No se encontro el producto buscado, intente la busqueda de nuevo.");
                txtCodigoProducto.Focus();
            }
            // Refreshes the pending-requisitions grid for whichever tab is now selected, or
            // unbinds it when none is.
            buscar();
           
        }

        /// <summary>
        /// Returns exactly what Producto.IsValid says for the code, using a new Producto on the
        /// shared connection.
        /// </summary>
        private bool BuscarPorCodigo(String sCodigoProducto)
        {
            Producto producto = new Producto(pscConnection);
			if(producto.IsValid(sCodigoProducto)){
				return true;
			}
            
            return false;
        }

        /// <summary>
        /// Fills the code combo with every product code matching txtOem and returns how many were
        /// added. A PgSqlException is shown to the user and the method returns 0.
        /// </summary>
        private int BuscarOem()
        {
            string q ="";
            // Checked means only the product table's primary oem column is searched. Unchecked
            // adds codes from oemsecundario and from supplier price lists, and price-list codes
            // already found by the first two queries are excluded. For example, if product A has
            // the OEM as primary and the price lists name A and B, the result is A and B.
            if (this.chkBuscarSoloOemSecundarioPrincipales.Checked)
            {
                q= @"SELECT p.codigoproducto 
                         FROM producto p WHERE p.oem = :oem ";
            }else
            {
                q = @"SELECT p.codigoproducto 
                         FROM producto p WHERE p.oem = :oem 
                         union 
                         select l.codigoproducto 
                         from public.oemsecundario l 
                         where l.oem = :oem 
                         union 
                         select codigoproducto 
                         from public.listapreciosproveedor 
                         where (oem = :oem) and 
                               codigoproducto is not null and 
                               codigoproducto not in(  SELECT p.codigoproducto 
                                                       FROM producto p 
                                                       WHERE p.oem = :oem 
                                                     union 
                                                       select l.codigoproducto 
                                                       from public.oemsecundario l 
                                                       where l.oem = :oem) order by codigoproducto";
            }
        PgSqlCommand comando = new PgSqlCommand(q, this.pscConnection);
		// The parameter takes the OEM text as typed. The fallback in cmdBuscar_Click trims it
		// before testing it as a product code.
		comando.Parameters.Add("oem", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.txtOem.Text;

            try
            {
                using (PgSqlDataReader lector = comando.ExecuteReader())
                {
                    // The combo is cleared only after ExecuteReader succeeds, so a failed query
                    // leaves the previous items in place.
                    this.txtCodigoProducto.Items.Clear();
                    while (lector.Read())
                    {
                        this.txtCodigoProducto.Items.Add(lector.GetString(0));
                        
                    }
                    // The combo was emptied just before reading, so the count equals the number of
                    // rows returned.
                    return this.txtCodigoProducto.Items.Count;
                }
            }
            catch (PgSqlException exp) 
            {
                AlertasSistema.Error("No se pudieron recuperar los OEM, intente la operacion de nuevo.\n"
                    + exp.Message);
                return 0;
            }
        }

        /// <summary>
        /// Enter runs the full search, and F2 opens the OEM search dialog with the current text.
        /// </summary>
        private void txtOem_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Return:
                    cmdBuscar_Click(sender, EventArgs.Empty);
                break;
                case Keys.F2:
                    LoadBusquedaOem(txtOem.Text);
                break;
            }
        }

        /// <summary>
        /// Opens the OEM picker, prefilled when text is present. On OK the chosen OEM replaces
        /// txtOem but no search is started, so the user still presses Enter or F4.
        /// </summary>
        private void LoadBusquedaOem(String sOem)
        {
            frmBusquedaOem oBusquedaOem=null;
            if(sOem!=null && sOem!="")
            {
                oBusquedaOem = new frmBusquedaOem(this.pscConnection,sOem);
            }
            else
            {
                oBusquedaOem = new frmBusquedaOem(this.pscConnection);
            }
            if (oBusquedaOem.ShowDialog(this) == DialogResult.OK)
            {
                txtOem.Text = oBusquedaOem.Oem;
            }
            // Disposed explicitly because a form shown with ShowDialog is not disposed when it
            // closes.
            oBusquedaOem.Dispose();
        }
        #endregion

        /// <summary>
        /// Enter in the code combo runs the same search as the button.
        /// </summary>
        private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
            {
                cmdBuscar_Click(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Resets the form for a new search. It clears the inputs, the order component, both
        /// datasets (which empties the tab strip), the requisitions grid and its table, cost
        /// history and the requisition fields, and it re-enables the code and OEM boxes that tab
        /// selection locks.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            chkActualizarCostos.Checked = false;
            this.txtCodigoProducto.Text = "";
            this.txtOem.Text = "";
            this.cConsulta_Pedido1.Clear();
            this.dsConsultaCompra1.Clear();
            this.dsConsultaCompra_Productos1.Clear();
            this.grDetalle.DataSource = null;
            dt.Clear();

            //Limpiar Datos de costos
            this.cHistorial_Costos1.pscConnection = this.pscConnection;
            // The connection is reassigned before cost history's clear handler is invoked
            // directly.
            this.cHistorial_Costos1.ultraButton2_Click(sender,e);

            //Limpair el combobox
            this.txtCodigoProducto.Items.Clear();
            //Limpiar Datos de Requisicion
            this.cRequisicion_Pedido1.txtCantidad.Value = 0;
            // The requisition fields are cleared in every mode, even though they are shown only
            // when op is 1.
            this.cRequisicion_Pedido1.ultraTextEditor1.Text = "";
            this.txtCodigoProducto.Enabled = true;
            this.txtOem.Enabled = true;
            // A new search starts from the OEM box.
            this.txtOem.Focus();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves the requested-products list before the form
            // goes away.
            Close();
            timer1.Stop();
        }

        /// <summary>
        /// With KeyPreview set, these keys mirror the top buttons from any focused control: F4
        /// searches, F8 resets and F12 closes.
        /// </summary>
        private void frmConsultaCompraBackup_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.F4:
                    cmdBuscar_Click(sender, EventArgs.Empty);
					break;
				case Keys.F8:
                    cmdNuevo_Click(sender, EventArgs.Empty);
					break;
				case Keys.F12:
                    cmdCerrar_Click(sender, EventArgs.Empty);
					break;
			}
		}

        /// <summary>
        /// After the order component reports a completed order, the form resets exactly as with
        /// New.
        /// </summary>
        private void cConsulta_Pedido1_PedidoRealizado()
        {
            cmdNuevo_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Points every component at the selected tab's product and reloads them. With no selected
        /// tab the code is the empty string, and the components are loaded with it.
        /// </summary>
        private void utTab_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            string producto = "";
            if (this.utTab.SelectedTab != null)
            {
                producto = this.utTab.SelectedTab.Text;
            }
            Componentes.cConsulta_DatosProducto DatosProducto1 = this.cConsulta_DatosProducto1;
            Componentes.cConsulta_Inventario Inventarios1 = this.cConsulta_Inventario1;
            // The local named Proveedores1 refers to cConsulta_ListaPrecios1, and ListaPrecios1
            // refers to cConsulta_Proveedores1.
            Componentes.cCompra_ListaPrecios Proveedores1 = this.cConsulta_ListaPrecios1;
            Componentes.cConsulta_Pedido Pedidos1 = this.cConsulta_Pedido1;
            Componentes.cConsulta_Proveedores ListaPrecios1 = this.cConsulta_Proveedores1;
            
            string codigoProducto;

			// The chained assignment gives all seven components the same CodigoProducto before any
			// LoadData call runs.
			codigoProducto =
			cConsulta_VentasPerdidas1.CodigoProducto =
			cConsulta_Transito1.CodigoProducto=
			ListaPrecios1.CodigoProducto =
			Inventarios1.CodigoProducto =
			Proveedores1.CodigoProducto =
			Pedidos1.CodigoProducto =
			DatosProducto1.CodigoProducto = producto;

            // Actualizar informacion del componente(Datos del producto)
            this.cConsulta_DatosProducto1.LoadData(producto);
            this.cConsulta_Inventario1.LoadData(producto);
            
            this.cConsulta_ListaPrecios1.LoadData(producto);
            this.cConsulta_Proveedores1.LoadData(producto);


            // The producto table of the shared dataset is read only after the loads above. When it
            // is empty, the transit and lost-sales components get an empty OEM.
            if (dsConsultaCompra1.producto.Rows.Count > 0)
            {
                // Only the first row of producto is used for the OEM.
                var productoRow =(dsConsultaCompra.productoRow)dsConsultaCompra1.producto.Rows[0];
			
                cConsulta_Transito1.LoadData(producto, productoRow.oem);
				cConsulta_VentasPerdidas1.LoadData(producto, productoRow.oem);
            }
            else{
                cConsulta_Transito1.LoadData(producto, "");
				cConsulta_VentasPerdidas1.LoadData(producto, "");
			}            

            //actualizar informacion de costos
            this.cHistorial_Costos1.pscConnection = this.pscConnection;
            this.cHistorial_Costos1.codigoproducto = producto;
            // Cost history reloads on every tab change, including requisition mode, where the
            // component is hidden.
            this.cHistorial_Costos1.ultraButton1_Click(sender, e);

            // While a product is shown, the code box is locked and the OEM box shows and locks the
            // product's OEM. cmdNuevo_Click and a successful ultraButton1_Click unlock both.
            this.txtCodigoProducto.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.txtCodigoProducto.Enabled = false;

            if (dsConsultaCompra1.producto.Rows.Count > 0)
            {
                this.txtOem.Text = ((dsConsultaCompra.productoRow)dsConsultaCompra1.producto.Rows[0]).oem;
            }
            this.txtOem.Enabled = false;

            buscar();

            if (this.utTab.SelectedTab != null)
            {
                Producto selectedProducto = new Producto(pscConnection);
                // e.Tab is the newly selected tab. Its product status decides which components the
                // user may use.
                selectedProducto.RecuperarRegistro(e.Tab.Text.Trim());
                bool activacontroles = false;

                // A disabled product disables every component below. A product marked for
                // disabling keeps them enabled except the order component, so no new order can be
                // placed for it.
                if (selectedProducto.ProductoInhabilitado)
                {
                    activacontroles = false;
                }
                else
                {
                    activacontroles = true;
                }

                this.cConsulta_DatosProducto1.Enabled = activacontroles;
                this.cConsulta_Inventario1.Enabled = activacontroles;
                this.cConsulta_ListaPrecios1.Enabled = activacontroles;

                if (selectedProducto.Marcado_para_Inhabilitar)
                {
                    this.cConsulta_Pedido1.Enabled = false;
             
                }else
                {
                    this.cConsulta_Pedido1.Enabled = activacontroles;
                }

                this.cConsulta_Proveedores1.Enabled = activacontroles;
                this.cConsulta_VentasPerdidas1.Enabled = activacontroles;
                this.cHistorial_Costos1.Enabled = activacontroles;
                this.cListadoProductosSolicitados1.Enabled = activacontroles;
                this.cConsulta_Transito1.Enabled = activacontroles;
                this.cRequisicion_Pedido1.Enabled = activacontroles;
                this.grDetalle.Enabled = activacontroles;
            }
            // Focus ends on the order component, ready to enter a quantity for the shown product.
            this.cConsulta_Pedido1.Focus();
        }

        private void cConsulta_Pedido1_Load(object sender, EventArgs e)
        {
        }

        private void cConsulta_VentasPerdidas1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Requisition-mode posting. It needs a quantity above zero and a confirmation. It then
        /// finds the requisition number for the typed order number, reads the product description,
        /// and calls the stored function with code, description, quantity and requisition number.
        /// On success it resets the entry fields.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // A quantity of 0 or less skips the database and shows the missing-values error.
            if(Convert.ToInt32(this.cRequisicion_Pedido1.txtCantidad.Value)>0)
            {
                if(AlertasSistema.Question("Esta seguro que desea realizar la requisicion... ")==DialogResult.Yes)
                {
                    //buscar el numrequi
                    PgSqlCommand comandos = new PgSqlCommand("select numerorequisicion from requisiciones where numpedido = :ped",pscConnection);
                    // The order number is sent as text, taken from the requisition component's
                    // editor value.
                    comandos.Parameters.Add("ped", PgSqlType.VarChar).Value = this.cRequisicion_Pedido1.ultraTextEditor1.Value.ToString();
                    // The cast needs exactly one requisition for the order number. No row gives
                    // null, which is reported and stops the operation here.
                    object resultadoRequi = comandos.ExecuteScalar();
                    if (resultadoRequi == null || resultadoRequi == DBNull.Value)
                    {
                        AlertasSistema.Error("No se encontro la requisicion del pedido ingresado.");
                        return;
                    }
                    int numerorequi = (int)resultadoRequi;

                    string consulta = @"select * from funciones.ingreso_requisicion_sp(:codigoproducto, :descripcion, :cantidad, :requisicion)";
                    string consultas = @"select descripcion from producto  where codigoproducto = :codigoprod";
                    try
                    {
                        PgSqlCommand comando1 = new PgSqlCommand(consultas, this.pscConnection);
						// The description comes from the producto table for the code currently in
						// the combo, which tab selection has locked to the loaded product.
						comando1.Parameters.Add("codigoprod", PgSqlType.VarChar).Value = this.txtCodigoProducto.Text.ToString();
						string desprod = (string)comando1.ExecuteScalar();
							
                        PgSqlCommand comando = new PgSqlCommand(consulta, this.pscConnection);
						
						comando.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = this.txtCodigoProducto.Text.ToString();
						comando.Parameters.Add("descripcion", PgSqlType.VarChar).Value = desprod;
						comando.Parameters.Add("cantidad", PgSqlType.Int).Value = Convert.ToInt32(this.cRequisicion_Pedido1.txtCantidad.Value.ToString());
						comando.Parameters.Add("requisicion", PgSqlType.Int).Value = numerorequi;


						// ExecuteNonQuery runs the function call and discards any rows it returns.
						comando.ExecuteNonQuery();

                        // Clears the entry and search fields for the next requisition. Unlike
                        // cmdNuevo_Click, it leaves grDetalle, dt and cost history as they are.
                        cRequisicion_Pedido1.txtCantidad.Text = "0";
                        cRequisicion_Pedido1.ultraTextEditor1.Text = "";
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
                    catch (PgSqlException exp)
                    {
                        // An error from either command is reported and the fields are kept, so the
                        // entry can be retried.
                        AlertasSistema.Error("Error al ejecutar la operación.\n" + exp.Message);
                    }
                }
            }
            else
            {
                 AlertasSistema.Error("No se puede realizar el pedido ya que faltan valores requeridos.");
            }
        }

        /// <summary>
        /// Polls the requisition component's keydown flag. Resetting the flag after moving focus
        /// means focus jumps to the button once per flagged key press.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (cRequisicion_Pedido1.keydown)
            {
                this.ultraButton1.Focus();
                cRequisicion_Pedido1.keydown = false;
            }
        }

        /// <summary>
        /// Rebuilds dt with open requisitions for the selected tab's product. It lists requisitions
        /// whose estado is not 3 and that have a detail line for the product with pending quantity
        /// above zero, newest requisition number first, with origin and destination short names.
        /// With no tab or blank tab text, the grid is unbound.
        /// </summary>
        private void buscar()
        {
            if (this.utTab.SelectedTab != null && this.utTab.SelectedTab.Text.Trim() != "")
            {
                // btrim on the stored code lets padded codes match the trimmed tab text passed as
                // the parameter.
                PgSqlCommand comando = new PgSqlCommand(@"select req.numpedido,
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
				comando.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = this.utTab.SelectedTab.Text.Trim();
                dt.Clear();
                dt.Columns.Clear();
				// A new table is created on each call, so the copy passed to frmCambiarRequisicion
				// always has these six columns in this order.
				dt = new DataTable("dt1");
                dt.Columns.Add("Num.Ped.");
                dt.Columns.Add("Num.Req.");
                dt.Columns.Add("Cant.Pend.");
                dt.Columns.Add("Origen");
                dt.Columns.Add("Destino");
                dt.Columns.Add("Fecha Solicitada");

                using (PgSqlDataReader read1 = comando.ExecuteReader())
                {
                    while (read1.Read())
                    {
                        // Values follow the select's column order: order number, requisition
                        // number, pending quantity, origin, destination and requested date.
                        Object[] fila = { read1.GetString(0),read1.GetString(1),read1.GetInt32(2),read1.GetString(3),read1.GetString(4), read1.GetString(5)};

                        dt.Rows.Add(fila);
                    }
                }

                dt.Columns[0].ColumnName = "Num.Ped.";
                dt.Columns[1].ColumnName = "Num.Req.";
                dt.Columns[2].ColumnName = "Cant.Pend.";
                dt.Columns[3].ColumnName = "Origen";
                dt.Columns[4].ColumnName = "Destino";
                dt.Columns[5].ColumnName = "Fecha Solicitada";

                // The grid is rebound to the new table, since dt now refers to a different
                // instance than before.
                this.grDetalle.DataSource = dt;
            }
            else
                this.grDetalle.DataSource = null;

        }

        private void pInventarios_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cConsulta_Transito1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F7 on the grid opens the requisition transfer dialog for the selected tab's product,
        /// preloaded with a copy of the grid's rows. Once the dialog has been shown, any later
        /// error is reported instead of retried, so the dialog never opens twice for one key press.
        /// </summary>
        private void grDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.F7 && this.txtCodigoProducto.Text!=null)
            {
                bool dialogoMostrado = false;
                
                try
                {
                    
                    string producto = this.utTab.SelectedTab.Text.Trim();
                    // Copy gives the dialog its own table, so nothing it does changes the rows
                    // bound to grDetalle.
                    frmCambiarRequisicion f = new frmCambiarRequisicion(pscConnection, producto, dt.Copy());
                    // Set just before ShowDialog, so only exceptions raised after the dialog is
                    // shown count as shown.
                    dialogoMostrado = true;
                    DialogResult resultado = f.ShowDialog(this);
                    f.Dispose();
                    switch (resultado)
                    {
                        // After OK the grid is unbound and emptied. The buscar call below then
                        // reloads it from the database, reflecting the transfer.
                        case DialogResult.OK:
                            this.grDetalle.DataSource = null;
                            dt.Clear();
                            dt.Columns.Clear();
                            break;
                        case DialogResult.Cancel:
                            break;
                    }
                    // Refreshes the grid after either result.
                    buscar();
                    
                }
                catch(Exception)
                {
                    if (dialogoMostrado)
                    {
                        AlertasSistema.Error("Error al ejecutar la operación.");
                        return;
                    }
                   

                    // If the first attempt throws before its dialog is shown, for example when no
                    // tab is selected, the dialog opens without preloaded rows and looks up the
                    // typed product code by itself.
                    frmCambiarRequisicion f = new frmCambiarRequisicion(pscConnection, this.txtCodigoProducto.Text.Trim());
                    DialogResult resultado = f.ShowDialog(this);
                    f.Dispose();
                    switch (resultado)
                    {
                        case DialogResult.OK:
                            this.grDetalle.DataSource = null;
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

        /// <summary>
        /// Same transfer flow as F7 on the grid, raised by the order component. Here the product
        /// code comes from txtCodigoProducto instead of the selected tab, and the same shown-once
        /// flag chooses between reporting an error and opening the fallback dialog.
        /// </summary>
        private void cConsulta_Pedido1_PulsarF7()
        {
            if (this.txtCodigoProducto.Text != null)
            {
                bool dialogoMostrado = false;
                
                try
                {
                    
                    string producto = this.txtCodigoProducto.Text.Trim();
                    frmCambiarRequisicion f = new frmCambiarRequisicion(pscConnection, producto, dt.Copy());
                    dialogoMostrado = true;
                    DialogResult resultado = f.ShowDialog(this);
                    f.Dispose();
                    switch (resultado)
                    {
                        case DialogResult.OK:
                            this.grDetalle.DataSource = null;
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
                    
                  
                    // Fallback when the preloaded attempt throws before its dialog is shown. The
                    // dialog receives only the typed code.
                    frmCambiarRequisicion f = new frmCambiarRequisicion(pscConnection, this.txtCodigoProducto.Text.Trim());
                    DialogResult resultado = f.ShowDialog(this);
                    f.Dispose();
                    switch (resultado)
                    {
                        case DialogResult.OK:
                            this.grDetalle.DataSource = null;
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

        /// <summary>
        /// Mirrors the checkbox into cConsulta_Pedido1.ActualizarCostos. Search and New both
        /// uncheck it, so each search starts with cost updating off.
        /// </summary>
        private void chkActualizarCostos_CheckedValueChanged(object sender, EventArgs e)
        {
            cConsulta_Pedido1.ActualizarCostos = ((UltraCheckEditor)sender).Checked;
        }

        private void cConsulta_Inventario1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every close path, including cmdCerrar_Click and F12, so the requested-products
        /// list is written out before the form is disposed.
        /// </summary>
        private void frmConsultaCompraBackup_FormClosing(object sender, FormClosingEventArgs e)
        {
            cListadoProductosSolicitados1.GuardarEnArchivo(false);
        }
    }
}
