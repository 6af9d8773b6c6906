using System;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Bodega.AdminProductos;
using System.Windows.Forms;
using System.Data;

namespace Galnelin.Bodega.V2.Compra.Pantallas {
	public class frmConsultaCompraCompacta : System.Windows.Forms.Form {
		private System.Windows.Forms.Panel pTop;
		private System.Windows.Forms.Panel pTop_Left;
		private System.Windows.Forms.Panel pTop_Left_Fill;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private System.Windows.Forms.ImageList ilImages;
		private Infragistics.Win.Misc.UltraButton cmdBuscar;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra dsConsultaCompra1;
		private System.ComponentModel.IContainer components;
		private int op;
		Galnelin.Core.ConnectionPool cpPool;
		private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Inventario cConsulta_Inventario1;
		private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Transito cConsulta_Transito1;
		private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido cConsulta_Pedido1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOem;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor txtCodigoProducto;
		private DataTable dt = new DataTable("dt12");
		private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Proveedores cConsulta_Proveedores1;
		private Infragistics.Win.UltraWinTabControl.UltraTabStripControl utTab;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Galnelin.Bodega.V2.Compra.Componentes.cConsulta_DatosProducto cConsulta_DatosProducto1;
		private Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra_Productos dsConsultaCompra_Productos1;
		private Galnelin.Bodega.V2.Compra.Componentes.cRequisicion_Pedido cRequisicion_Pedido1;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		private PgSqlConnection pscConnection;
		private Timer timer1;
		private Galnelin.Bodega.V2.Compra.Componentes.cHistorial_Costos cHistorial_Costos1;
		private Infragistics.Win.UltraWinGrid.UltraGrid grDetalle;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActualizarCostos;
		private bool usandoPool;
		private Galnelin.Core.Users_Login.UsersLogin user;
		private Galnelin.Bodega.AdminProductos.Componentes.cListadoProductosSolicitados cListadoProductosSolicitados1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBuscarSoloOemSecundarioPrincipales;
		private Infragistics.Win.Misc.UltraTilePanel ultraTilePanel1;
		private Infragistics.Win.Misc.UltraTile ultInventarios;
		private Infragistics.Win.Misc.UltraTile utltransito;
		private Infragistics.Win.Misc.UltraTile utlProveedores;
		private Infragistics.Win.Misc.UltraTile utlHistorialCostos;
		private Infragistics.Win.Misc.UltraTile utlRequisciones;
		private Infragistics.Win.Misc.UltraTile utlProductosSolicitados;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor4;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
		#region Constructores de consulta vista compacta
		public frmConsultaCompraCompacta(string sConnectionString, string sSucursal, Galnelin.Core.Users_Login.UsersLogin puser) {
			this.InitializeComponent();
			this.user = puser;
			cpPool = ConnectionPool.InstanceOf(sConnectionString);
			pscConnection = cpPool.Open();
			usandoPool = true;
			this.cConsulta_Inventario1.Connection = pscConnection;
			this.cConsulta_Inventario1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_Inventario1.Sucursal = sSucursal;
			this.cConsulta_DatosProducto1.UsuarioLogueado = this.user;
			this.cConsulta_Transito1.Connection = pscConnection;
			this.cConsulta_Transito1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_Transito1.Sucursal = sSucursal;
			this.cConsulta_Transito1.HabilitarColumnaBorrar();
			this.cConsulta_Transito1.user = this.user;
			cConsulta_Proveedores1.Connection = pscConnection;
			cConsulta_Proveedores1.DsConsultaCompra = this.dsConsultaCompra1;
			cConsulta_Proveedores1.Sucursal = sSucursal;
			this.cConsulta_DatosProducto1.Connection = pscConnection;
			this.cConsulta_DatosProducto1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_DatosProducto1.Sucursal = sSucursal;
			this.cConsulta_Pedido1.Connection = pscConnection;
			this.cConsulta_Pedido1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_Pedido1.Sucursal = sSucursal;
			this.cConsulta_Pedido1.User = user.CodigoEmpleado;

			cHistorial_Costos1.pscConnection = pscConnection;
			cHistorial_Costos1.sucursal = sSucursal;

			utlHistorialCostos.Visible = false;
			utlProductosSolicitados.Visible = false;
		    utlProveedores.Visible = false;
		    utlRequisciones.Visible = false;

		    this.cListadoProductosSolicitados1.Conexion = pscConnection;
		    this.cListadoProductosSolicitados1.Sucursal = sSucursal;
			
			
		}
		public frmConsultaCompraCompacta(Devart.Data.PostgreSql.PgSqlConnection pConnection, string sSucursal, Galnelin.Core.Users_Login.UsersLogin puser) {
			this.InitializeComponent();
			this.user = puser;
			pscConnection = pConnection;
			usandoPool = false;
			this.cConsulta_Inventario1.Connection = pscConnection;
			this.cConsulta_Inventario1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_Inventario1.Sucursal = sSucursal;
			this.cConsulta_DatosProducto1.UsuarioLogueado = this.user;
			this.cConsulta_Transito1.Connection = pscConnection;
			this.cConsulta_Transito1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_Transito1.Sucursal = sSucursal;
			this.cConsulta_Transito1.HabilitarColumnaBorrar();
			this.cConsulta_Transito1.user = this.user;
			cConsulta_Proveedores1.Connection = pscConnection;
			cConsulta_Proveedores1.DsConsultaCompra = this.dsConsultaCompra1;
			cConsulta_Proveedores1.Sucursal = sSucursal;
			this.cConsulta_DatosProducto1.Connection = pscConnection;
			this.cConsulta_DatosProducto1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_DatosProducto1.Sucursal = sSucursal;
			this.cConsulta_Pedido1.Connection = pscConnection;
			this.cConsulta_Pedido1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_Pedido1.Sucursal = sSucursal;
			this.cConsulta_Pedido1.codigoempleado = user.CodigoEmpleado;
			
			cHistorial_Costos1.pscConnection = pscConnection;
			cHistorial_Costos1.sucursal = sSucursal;
			utlHistorialCostos.Visible = false;
			utlProductosSolicitados.Visible = false;
			utlProveedores.Visible = false;
			utlRequisciones.Visible = false;
		    this.cListadoProductosSolicitados1.Conexion = pscConnection;
		    this.cListadoProductosSolicitados1.Sucursal = sSucursal;
		    this.cConsulta_Inventario1.Sucursal = sSucursal;

		    this.cListadoProductosSolicitados1.cmdNuevo_Click(this, null);
		}
		#endregion
		#region Constructores de consulta vista extendida
		public frmConsultaCompraCompacta(string sConnectionString, string sSucursal, int opcion, Galnelin.Core.Users_Login.UsersLogin puser) {
			this.InitializeComponent();
			op = opcion;
			this.user = puser;
			//La apertura es para realizar pedidos, no consultas
			if (opcion == 1) {
				cConsulta_Pedido1.Visible = false;
				cConsulta_Proveedores1.Visible = false;
				cRequisicion_Pedido1.Visible = true;
				ultraButton1.Visible = true;
				timer1.Start();
				cHistorial_Costos1.Visible = false;
			}
			cpPool = ConnectionPool.InstanceOf(sConnectionString);
			pscConnection = cpPool.Open();
			usandoPool = true;
			this.cConsulta_Inventario1.Connection = pscConnection;
			this.cConsulta_Inventario1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_Inventario1.Sucursal = sSucursal;

			this.cConsulta_Transito1.Connection = pscConnection;
			this.cConsulta_Transito1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_Transito1.Sucursal = sSucursal;
			this.cConsulta_Transito1.HabilitarColumnaBorrar();
			this.cConsulta_Transito1.user = this.user;
			cConsulta_Proveedores1.Connection = pscConnection;
			cConsulta_Proveedores1.DsConsultaCompra = this.dsConsultaCompra1;
			cConsulta_Proveedores1.Sucursal = sSucursal;
			this.cConsulta_DatosProducto1.UsuarioLogueado = this.user;
			this.cConsulta_DatosProducto1.Connection = pscConnection;
			this.cConsulta_DatosProducto1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_DatosProducto1.Sucursal = sSucursal;
			this.cConsulta_Pedido1.Connection = pscConnection;
			this.cConsulta_Pedido1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_Pedido1.Sucursal = sSucursal;
			this.cConsulta_Pedido1.User = user.CodigoEmpleado;

			utlHistorialCostos.Visible = false;
			utlProductosSolicitados.Visible = false;
			utlProveedores.Visible = false;
			utlRequisciones.Visible = false;

			cHistorial_Costos1.pscConnection = pscConnection;
			cHistorial_Costos1.sucursal = sSucursal;

			this.cListadoProductosSolicitados1.Conexion = pscConnection;
			this.cListadoProductosSolicitados1.Sucursal = sSucursal;

		}
		public frmConsultaCompraCompacta(Devart.Data.PostgreSql.PgSqlConnection pConnection, string sSucursal, int opcion, Galnelin.Core.Users_Login.UsersLogin puser) {
			this.InitializeComponent();
			op = opcion;
			this.user = puser;
			//La apertura es para realizar pedidos, no consultas
			if (opcion == 1) {
				cConsulta_Pedido1.Visible = false;
				cConsulta_Proveedores1.Visible = false;
				cRequisicion_Pedido1.Visible = true;
				ultraButton1.Visible = true;
				timer1.Start();
				cHistorial_Costos1.Visible = false;
			}
			pscConnection = pConnection;
			usandoPool = false;
			this.cConsulta_Inventario1.Connection = pscConnection;
			this.cConsulta_Inventario1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_Inventario1.Sucursal = sSucursal;

			this.cConsulta_Transito1.Connection = pscConnection;
			this.cConsulta_Transito1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_Transito1.Sucursal = sSucursal;
			this.cConsulta_Transito1.HabilitarColumnaBorrar();
			this.cConsulta_Transito1.user = this.user;
			cConsulta_Proveedores1.Connection = pscConnection;
			cConsulta_Proveedores1.DsConsultaCompra = this.dsConsultaCompra1;
			cConsulta_Proveedores1.Sucursal = sSucursal;
			this.cConsulta_DatosProducto1.Connection = pscConnection;
			this.cConsulta_DatosProducto1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_DatosProducto1.Sucursal = sSucursal;
			this.cConsulta_DatosProducto1.UsuarioLogueado = this.user;
			this.cConsulta_Pedido1.Connection = pscConnection;
			this.cConsulta_Pedido1.DsConsultaCompra = this.dsConsultaCompra1;
			this.cConsulta_Pedido1.Sucursal = sSucursal;
			this.cConsulta_Pedido1.User = user.CodigoEmpleado;
			this.cListadoProductosSolicitados1.Conexion = pscConnection;
			this.cListadoProductosSolicitados1.Sucursal = sSucursal;
			cHistorial_Costos1.pscConnection =pscConnection;
			cHistorial_Costos1.sucursal = sSucursal;
			utlHistorialCostos.Visible = false;
			utlProductosSolicitados.Visible = false;
			utlProveedores.Visible = false;
			utlRequisciones.Visible = false;
			this.cListadoProductosSolicitados1.Conexion = pscConnection;
			this.cListadoProductosSolicitados1.Sucursal = sSucursal;

			this.cListadoProductosSolicitados1.cmdNuevo_Click(this, null);

		}
		#endregion
		
		private void cConsulta_Inventario1_OnCantidadSolicitadaCorrectamente(object[] fila) {
			var tablaDetalleOrigenDestino =
				cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.
				FindBysucursalorigensucursaldestinocodigoproducto(fila[0].ToString(),fila[1].ToString(),fila[2].ToString());
			if (tablaDetalleOrigenDestino == null) {
				cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Add(fila);
			}
			else {
				switch (MessageBox.Show("Previamente se solicitó " + tablaDetalleOrigenDestino.cantidad +" unidad(es) de este producto con origen " + tablaDetalleOrigenDestino.sucursalorigen + " y con destino " + tablaDetalleOrigenDestino.sucursaldestino + "..." +
				                        "\n¿Desea sobreescribir la cantidad anteriormente solicitada por la cantidad actual?" +
				                        "\n\nSi Responde 'SI', se sobreescribirá la cantidad solicitada." +
				                        "\nSi Responde 'NO' se acumulará a la cantidad solicitada." +
				                        "\nSi Responde 'Cancelar' no se efectuara ninguna acción.",
				                        "GALNELIN", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
				                        MessageBoxDefaultButton.Button1)) 
				{
					case DialogResult.Yes:
						cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Remove(tablaDetalleOrigenDestino);
						cListadoProductosSolicitados1.dsConsultaProductoCAAP1.tablaOrigenDestinoDetalleProductos.Rows.Add(fila);
						break;
					case DialogResult.No:
						tablaDetalleOrigenDestino.cantidad = tablaDetalleOrigenDestino.cantidad + Convert.ToInt32(fila[3]);
						break;
					case DialogResult.Cancel:
						break;
				}
			}
			cListadoProductosSolicitados1.CargarPisoDetalleProducto();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(usandoPool) {
				cpPool.Close(pscConnection);
				pscConnection = null;
			}
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaCompraCompacta));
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
			this.ultraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.chkActualizarCostos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cmdBuscar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.pTop_Left = new System.Windows.Forms.Panel();
			this.pTop_Left_Fill = new System.Windows.Forms.Panel();
			this.txtOem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.chkBuscarSoloOemSecundarioPrincipales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.cRequisicion_Pedido1 = new Galnelin.Bodega.V2.Compra.Componentes.cRequisicion_Pedido();
			this.cConsulta_Pedido1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido();
			this.ultraTilePanel1 = new Infragistics.Win.Misc.UltraTilePanel();
			this.ultInventarios = new Infragistics.Win.Misc.UltraTile();
			this.cConsulta_Inventario1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Inventario();
			this.utltransito = new Infragistics.Win.Misc.UltraTile();
			this.cConsulta_Transito1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Transito();
			this.utlProveedores = new Infragistics.Win.Misc.UltraTile();
			this.cConsulta_Proveedores1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Proveedores();
			this.utlHistorialCostos = new Infragistics.Win.Misc.UltraTile();
			this.cHistorial_Costos1 = new Galnelin.Bodega.V2.Compra.Componentes.cHistorial_Costos();
			this.utlRequisciones = new Infragistics.Win.Misc.UltraTile();
			this.grDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.utlProductosSolicitados = new Infragistics.Win.Misc.UltraTile();
			this.cListadoProductosSolicitados1 = new Galnelin.Bodega.AdminProductos.Componentes.cListadoProductosSolicitados();
			this.cConsulta_DatosProducto1 = new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_DatosProducto();
			this.dsConsultaCompra_Productos1 = new Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra_Productos();
			this.dsConsultaCompra1 = new Galnelin.Bodega.V2.Compra.DataSets.dsConsultaCompra();
			this.pTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkActualizarCostos)).BeginInit();
			this.pTop_Left.SuspendLayout();
			this.pTop_Left_Fill.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtOem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBuscarSoloOemSecundarioPrincipales)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
			this.utTab.SuspendLayout();
			this.ultraTabSharedControlsPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTilePanel1)).BeginInit();
			this.ultraTilePanel1.SuspendLayout();
			this.ultInventarios.SuspendLayout();
			this.utltransito.SuspendLayout();
			this.utlProveedores.SuspendLayout();
			this.utlHistorialCostos.SuspendLayout();
			this.utlRequisciones.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grDetalle)).BeginInit();
			this.utlProductosSolicitados.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra_Productos1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).BeginInit();
			this.SuspendLayout();
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.ultraCheckEditor4);
			this.pTop.Controls.Add(this.ultraCheckEditor3);
			this.pTop.Controls.Add(this.ultraCheckEditor2);
			this.pTop.Controls.Add(this.ultraCheckEditor1);
			this.pTop.Controls.Add(this.ultraLabel3);
			this.pTop.Controls.Add(this.chkActualizarCostos);
			this.pTop.Controls.Add(this.cmdBuscar);
			this.pTop.Controls.Add(this.cmdNuevo);
			this.pTop.Controls.Add(this.cmdCerrar);
			this.pTop.Controls.Add(this.pTop_Left);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(0, 0);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(971, 66);
			this.pTop.TabIndex = 0;
			// 
			// ultraCheckEditor4
			// 
			this.ultraCheckEditor4.Location = new System.Drawing.Point(771, 38);
			this.ultraCheckEditor4.Name = "ultraCheckEditor4";
			this.ultraCheckEditor4.Size = new System.Drawing.Size(145, 20);
			this.ultraCheckEditor4.TabIndex = 19;
			this.ultraCheckEditor4.Text = "Solicitud de Productos";
			this.ultraCheckEditor4.CheckedChanged += new System.EventHandler(this.ultraCheckEditor4_CheckedChanged);
			// 
			// ultraCheckEditor3
			// 
			this.ultraCheckEditor3.Location = new System.Drawing.Point(666, 40);
			this.ultraCheckEditor3.Name = "ultraCheckEditor3";
			this.ultraCheckEditor3.Size = new System.Drawing.Size(120, 20);
			this.ultraCheckEditor3.TabIndex = 18;
			this.ultraCheckEditor3.Text = "Historial Costo";
			this.ultraCheckEditor3.CheckedChanged += new System.EventHandler(this.ultraCheckEditor3_CheckedChanged);
			// 
			// ultraCheckEditor2
			// 
			this.ultraCheckEditor2.Location = new System.Drawing.Point(578, 40);
			this.ultraCheckEditor2.Name = "ultraCheckEditor2";
			this.ultraCheckEditor2.Size = new System.Drawing.Size(120, 20);
			this.ultraCheckEditor2.TabIndex = 17;
			this.ultraCheckEditor2.Text = "Proveedores";
			this.ultraCheckEditor2.CheckedChanged += new System.EventHandler(this.ultraCheckEditor2_CheckedChanged);
			// 
			// ultraCheckEditor1
			// 
			this.ultraCheckEditor1.Location = new System.Drawing.Point(470, 41);
			this.ultraCheckEditor1.Name = "ultraCheckEditor1";
			this.ultraCheckEditor1.Size = new System.Drawing.Size(120, 20);
			this.ultraCheckEditor1.TabIndex = 16;
			this.ultraCheckEditor1.Text = "Requisiciones";
			this.ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.ultraCheckEditor1_CheckedChanged);
			// 
			// ultraLabel3
			// 
			appearance1.ForeColor = System.Drawing.Color.MediumBlue;
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance1;
			this.ultraLabel3.Location = new System.Drawing.Point(578, 7);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(381, 26);
			this.ultraLabel3.TabIndex = 15;
			this.ultraLabel3.Tag = "";
			this.ultraLabel3.Text = "Para transferir producto a otra requisicion seleccione el cuadro de \"Requisiciones" +
    " Pendientes\" y presione la tecla [F7]";
			// 
			// chkActualizarCostos
			// 
			appearance2.FontData.BoldAsString = "True";
			this.chkActualizarCostos.Appearance = appearance2;
			this.chkActualizarCostos.Location = new System.Drawing.Point(450, 7);
			this.chkActualizarCostos.Name = "chkActualizarCostos";
			this.chkActualizarCostos.Size = new System.Drawing.Size(148, 26);
			this.chkActualizarCostos.TabIndex = 12;
			this.chkActualizarCostos.Text = "Actualizar Costos";
			this.chkActualizarCostos.CheckedValueChanged += new System.EventHandler(this.chkActualizarCostos_CheckedValueChanged);
			// 
			// cmdBuscar
			// 
			appearance3.Image = 0;
			this.cmdBuscar.Appearance = appearance3;
			this.cmdBuscar.ImageList = this.ilImages;
			this.cmdBuscar.Location = new System.Drawing.Point(246, 4);
			this.cmdBuscar.Name = "cmdBuscar";
			this.cmdBuscar.Size = new System.Drawing.Size(96, 59);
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
			this.cmdNuevo.Appearance = appearance4;
			this.cmdNuevo.ImageList = this.ilImages;
			this.cmdNuevo.Location = new System.Drawing.Point(348, 36);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(96, 24);
			this.cmdNuevo.TabIndex = 13;
			this.cmdNuevo.Text = "Nuevo (F8)";
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
			// 
			// cmdCerrar
			// 
			appearance5.Image = 2;
			this.cmdCerrar.Appearance = appearance5;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(348, 7);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(96, 26);
			this.cmdCerrar.TabIndex = 14;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// pTop_Left
			// 
			this.pTop_Left.Controls.Add(this.pTop_Left_Fill);
			this.pTop_Left.Dock = System.Windows.Forms.DockStyle.Left;
			this.pTop_Left.Location = new System.Drawing.Point(0, 0);
			this.pTop_Left.Name = "pTop_Left";
			this.pTop_Left.Size = new System.Drawing.Size(237, 66);
			this.pTop_Left.TabIndex = 1;
			// 
			// pTop_Left_Fill
			// 
			this.pTop_Left_Fill.Controls.Add(this.txtOem);
			this.pTop_Left_Fill.Controls.Add(this.ultraLabel2);
			this.pTop_Left_Fill.Controls.Add(this.txtCodigoProducto);
			this.pTop_Left_Fill.Controls.Add(this.ultraLabel1);
			this.pTop_Left_Fill.Controls.Add(this.chkBuscarSoloOemSecundarioPrincipales);
			this.pTop_Left_Fill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pTop_Left_Fill.Location = new System.Drawing.Point(0, 0);
			this.pTop_Left_Fill.Name = "pTop_Left_Fill";
			this.pTop_Left_Fill.Size = new System.Drawing.Size(237, 66);
			this.pTop_Left_Fill.TabIndex = 0;
			// 
			// txtOem
			// 
			appearance6.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
			this.txtOem.Appearance = appearance6;
			this.txtOem.Location = new System.Drawing.Point(106, 27);
			this.txtOem.Name = "txtOem";
			this.txtOem.Size = new System.Drawing.Size(117, 21);
			this.txtOem.TabIndex = 0;
			this.txtOem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOem_KeyDown);
			// 
			// ultraLabel2
			// 
			appearance7.TextHAlignAsString = "Right";
			appearance7.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance7;
			this.ultraLabel2.Location = new System.Drawing.Point(8, 23);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(92, 24);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "OEM:";
			// 
			// txtCodigoProducto
			// 
			appearance8.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
			this.txtCodigoProducto.Appearance = appearance8;
			this.txtCodigoProducto.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			this.txtCodigoProducto.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.txtCodigoProducto.Location = new System.Drawing.Point(106, 5);
			this.txtCodigoProducto.Name = "txtCodigoProducto";
			this.txtCodigoProducto.Size = new System.Drawing.Size(117, 21);
			this.txtCodigoProducto.TabIndex = 1;
			this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
			// 
			// ultraLabel1
			// 
			appearance9.TextHAlignAsString = "Right";
			appearance9.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance9;
			this.ultraLabel1.Location = new System.Drawing.Point(5, 4);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(95, 24);
			this.ultraLabel1.TabIndex = 1;
			this.ultraLabel1.Text = "Codigo Producto:";
			// 
			// chkBuscarSoloOemSecundarioPrincipales
			// 
			this.chkBuscarSoloOemSecundarioPrincipales.Location = new System.Drawing.Point(39, 46);
			this.chkBuscarSoloOemSecundarioPrincipales.Name = "chkBuscarSoloOemSecundarioPrincipales";
			this.chkBuscarSoloOemSecundarioPrincipales.Size = new System.Drawing.Size(181, 17);
			this.chkBuscarSoloOemSecundarioPrincipales.TabIndex = 3;
			this.chkBuscarSoloOemSecundarioPrincipales.Text = "Buscar solo en oem principales";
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
            this.ultraButton1,
            this.cRequisicion_Pedido1,
            this.cConsulta_Pedido1,
            this.ultraTilePanel1,
            this.cConsulta_DatosProducto1});
			this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.utTab.Size = new System.Drawing.Size(971, 492);
			this.utTab.SortMember = "orden";
			this.utTab.TabIndex = 7;
			this.utTab.TabTextMember = "codigoproducto";
			this.utTab.ToolTipTextMember = "descripcion";
			this.utTab.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Controls.Add(this.ultraButton1);
			this.ultraTabSharedControlsPage1.Controls.Add(this.cRequisicion_Pedido1);
			this.ultraTabSharedControlsPage1.Controls.Add(this.cConsulta_Pedido1);
			this.ultraTabSharedControlsPage1.Controls.Add(this.ultraTilePanel1);
			this.ultraTabSharedControlsPage1.Controls.Add(this.cConsulta_DatosProducto1);
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(2, 24);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(967, 466);
			// 
			// ultraButton1
			// 
			this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ultraButton1.Location = new System.Drawing.Point(359, 442);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(124, 20);
			this.ultraButton1.TabIndex = 1;
			this.ultraButton1.Text = "Realizar Requisicion";
			this.ultraButton1.Visible = false;
			this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
			// 
			// cRequisicion_Pedido1
			// 
			this.cRequisicion_Pedido1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cRequisicion_Pedido1.Location = new System.Drawing.Point(6, 417);
			this.cRequisicion_Pedido1.Name = "cRequisicion_Pedido1";
			this.cRequisicion_Pedido1.Size = new System.Drawing.Size(461, 47);
			this.cRequisicion_Pedido1.TabIndex = 10;
			this.cRequisicion_Pedido1.Visible = false;
			// 
			// cConsulta_Pedido1
			// 
			this.cConsulta_Pedido1.ActualizarCostos = false;
			this.cConsulta_Pedido1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cConsulta_Pedido1.codigoempleado = null;
			this.cConsulta_Pedido1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cConsulta_Pedido1.Location = new System.Drawing.Point(1, 411);
			this.cConsulta_Pedido1.Name = "cConsulta_Pedido1";
			this.cConsulta_Pedido1.Size = new System.Drawing.Size(963, 52);
			this.cConsulta_Pedido1.TabIndex = 5;
			this.cConsulta_Pedido1.PulsarF7 += new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido.EventoTeclaF7(this.cConsulta_Pedido1_PulsarF7);
			this.cConsulta_Pedido1.PedidoRealizado += new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Pedido.PedidoRealizadoHandler(this.cConsulta_Pedido1_PedidoRealizado);
			this.cConsulta_Pedido1.Load += new System.EventHandler(this.cConsulta_Pedido1_Load);
			this.cConsulta_Pedido1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cConsulta_Pedido1_KeyDown);
			// 
			// ultraTilePanel1
			// 
			this.ultraTilePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraTilePanel1.Location = new System.Drawing.Point(2, 114);
			this.ultraTilePanel1.Name = "ultraTilePanel1";
			this.ultraTilePanel1.NormalModeDimensions = new System.Drawing.Size(3, 2);
			this.ultraTilePanel1.Size = new System.Drawing.Size(959, 290);
			this.ultraTilePanel1.TabIndex = 12;
			this.ultraTilePanel1.Tiles.Add(this.ultInventarios);
			this.ultraTilePanel1.Tiles.Add(this.utltransito);
			this.ultraTilePanel1.Tiles.Add(this.utlProveedores);
			this.ultraTilePanel1.Tiles.Add(this.utlHistorialCostos);
			this.ultraTilePanel1.Tiles.Add(this.utlRequisciones);
			this.ultraTilePanel1.Tiles.Add(this.utlProductosSolicitados);
			this.ultraTilePanel1.TileSettings.ShowCloseButton = Infragistics.Win.DefaultableBoolean.True;
			// 
			// ultInventarios
			// 
			this.ultInventarios.Caption = "Inventarios";
			this.ultInventarios.Control = this.cConsulta_Inventario1;
			this.ultInventarios.Controls.Add(this.cConsulta_Inventario1);
			this.ultInventarios.Name = "ultInventarios";
			this.ultInventarios.PositionInNormalMode = new System.Drawing.Point(0, 0);
			this.ultInventarios.TabIndex = 0;
			// 
			// cConsulta_Inventario1
			// 
			this.cConsulta_Inventario1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cConsulta_Inventario1.Location = new System.Drawing.Point(0, 18);
			this.cConsulta_Inventario1.Name = "cConsulta_Inventario1";
			this.cConsulta_Inventario1.Size = new System.Drawing.Size(306, 112);
			this.cConsulta_Inventario1.TabIndex = 0;
			this.cConsulta_Inventario1.OnCantidadSolicitadaCorrectamente += new Galnelin.Bodega.V2.Compra.Componentes.cConsulta_Inventario.delegado(this.cConsulta_Inventario1_OnCantidadSolicitadaCorrectamente);
			this.cConsulta_Inventario1.Load += new System.EventHandler(this.cConsulta_Inventario1_Load);
			// 
			// utltransito
			// 
			this.utltransito.Caption = "Inventario en Transito";
			this.utltransito.Control = this.cConsulta_Transito1;
			this.utltransito.Controls.Add(this.cConsulta_Transito1);
			this.utltransito.Name = "utltransito";
			this.utltransito.PositionInNormalMode = new System.Drawing.Point(1, 0);
			this.utltransito.TabIndex = 1;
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
			this.cConsulta_Transito1.Size = new System.Drawing.Size(306, 112);
			this.cConsulta_Transito1.TabIndex = 8;
			this.cConsulta_Transito1.Load += new System.EventHandler(this.cConsulta_Transito1_Load);
			// 
			// utlProveedores
			// 
			this.utlProveedores.Caption = "Proveedores";
			this.utlProveedores.Control = this.cConsulta_Proveedores1;
			this.utlProveedores.Controls.Add(this.cConsulta_Proveedores1);
			this.utlProveedores.Name = "utlProveedores";
			this.utlProveedores.PositionInNormalMode = new System.Drawing.Point(0, 1);
			this.utlProveedores.TabIndex = 2;
			// 
			// cConsulta_Proveedores1
			// 
			this.cConsulta_Proveedores1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.cConsulta_Proveedores1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cConsulta_Proveedores1.Location = new System.Drawing.Point(0, 18);
			this.cConsulta_Proveedores1.Name = "cConsulta_Proveedores1";
			this.cConsulta_Proveedores1.Size = new System.Drawing.Size(306, 112);
			this.cConsulta_Proveedores1.TabIndex = 0;
			// 
			// utlHistorialCostos
			// 
			this.utlHistorialCostos.Caption = "Historial de Costos";
			this.utlHistorialCostos.Control = this.cHistorial_Costos1;
			this.utlHistorialCostos.Controls.Add(this.cHistorial_Costos1);
			this.utlHistorialCostos.Name = "utlHistorialCostos";
			this.utlHistorialCostos.PositionInNormalMode = new System.Drawing.Point(1, 1);
			this.utlHistorialCostos.TabIndex = 3;
			// 
			// cHistorial_Costos1
			// 
			this.cHistorial_Costos1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.cHistorial_Costos1.Location = new System.Drawing.Point(0, 18);
			this.cHistorial_Costos1.Name = "cHistorial_Costos1";
			this.cHistorial_Costos1.Size = new System.Drawing.Size(306, 112);
			this.cHistorial_Costos1.TabIndex = 1;
			// 
			// utlRequisciones
			// 
			this.utlRequisciones.Caption = "Producto en Requisiciones";
			this.utlRequisciones.Control = this.grDetalle;
			this.utlRequisciones.Controls.Add(this.grDetalle);
			this.utlRequisciones.Name = "utlRequisciones";
			this.utlRequisciones.PositionInNormalMode = new System.Drawing.Point(2, 0);
			this.utlRequisciones.TabIndex = 4;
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
			this.grDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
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
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			appearance15.BorderColor = System.Drawing.Color.Silver;
			appearance15.BorderColor3DBase = System.Drawing.Color.White;
			appearance15.ForeColor = System.Drawing.Color.White;
			this.grDetalle.DisplayLayout.Override.SelectedRowAppearance = appearance15;
			this.grDetalle.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Show;
			this.grDetalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grDetalle.Location = new System.Drawing.Point(0, 18);
			this.grDetalle.Name = "grDetalle";
			this.grDetalle.Size = new System.Drawing.Size(306, 112);
			this.grDetalle.TabIndex = 11;
			this.grDetalle.Text = "Requisiciones Pendientes [F7] Transferir";
			this.grDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grDetalle_KeyDown);
			// 
			// utlProductosSolicitados
			// 
			this.utlProductosSolicitados.Caption = "Solicitud de productos";
			this.utlProductosSolicitados.Control = this.cListadoProductosSolicitados1;
			this.utlProductosSolicitados.Controls.Add(this.cListadoProductosSolicitados1);
			this.utlProductosSolicitados.Name = "utlProductosSolicitados";
			this.utlProductosSolicitados.PositionInNormalMode = new System.Drawing.Point(2, 1);
			this.utlProductosSolicitados.TabIndex = 5;
			// 
			// cListadoProductosSolicitados1
			// 
			this.cListadoProductosSolicitados1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cListadoProductosSolicitados1.Conexion = null;
			this.cListadoProductosSolicitados1.Location = new System.Drawing.Point(0, 18);
			this.cListadoProductosSolicitados1.Name = "cListadoProductosSolicitados1";
			this.cListadoProductosSolicitados1.Size = new System.Drawing.Size(306, 112);
			this.cListadoProductosSolicitados1.Sucursal = null;
			this.cListadoProductosSolicitados1.TabIndex = 11;
			// 
			// cConsulta_DatosProducto1
			// 
			this.cConsulta_DatosProducto1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cConsulta_DatosProducto1.Connection = null;
			this.cConsulta_DatosProducto1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cConsulta_DatosProducto1.Location = new System.Drawing.Point(3, 3);
			this.cConsulta_DatosProducto1.Name = "cConsulta_DatosProducto1";
			this.cConsulta_DatosProducto1.Size = new System.Drawing.Size(954, 105);
			this.cConsulta_DatosProducto1.TabIndex = 0;
			this.cConsulta_DatosProducto1.Load += new System.EventHandler(this.cConsulta_DatosProducto1_Load);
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
			// frmConsultaCompraCompacta
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(971, 558);
			this.Controls.Add(this.utTab);
			this.Controls.Add(this.pTop);
			this.KeyPreview = true;
			this.Name = "frmConsultaCompraCompacta";
			this.Text = "Consulta de Producto (Pedidos) - Compacta";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConsultaCompra_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConsultaCompra_KeyDown);
			this.pTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkActualizarCostos)).EndInit();
			this.pTop_Left.ResumeLayout(false);
			this.pTop_Left_Fill.ResumeLayout(false);
			this.pTop_Left_Fill.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtOem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBuscarSoloOemSecundarioPrincipales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
			this.utTab.ResumeLayout(false);
			this.ultraTabSharedControlsPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTilePanel1)).EndInit();
			this.ultraTilePanel1.ResumeLayout(false);
			this.ultInventarios.ResumeLayout(false);
			this.utltransito.ResumeLayout(false);
			this.utlProveedores.ResumeLayout(false);
			this.utlHistorialCostos.ResumeLayout(false);
			this.utlRequisciones.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grDetalle)).EndInit();
			this.utlProductosSolicitados.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra_Productos1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsConsultaCompra1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private void cmdBuscar_Click(object sender, EventArgs e) {
			chkActualizarCostos.Checked=false;
			if(txtCodigoProducto.Text != "") {
				if(BuscarPorCodigo(txtCodigoProducto.Text)) {
					if(op == 1) {
						this.cConsulta_DatosProducto1.op=1;
						this.LoadProducto(this.txtCodigoProducto.Text);
						SeleccionarTabProductoConsultado(this.txtCodigoProducto.Text);
						this.cRequisicion_Pedido1.ultraTextEditor1.Focus();
					}
					else {
						this.LoadProducto(this.txtCodigoProducto.Text);
						SeleccionarTabProductoConsultado(this.txtCodigoProducto.Text);
						cHistorial_Costos1.codigoproducto=this.txtCodigoProducto.Text.Trim();
						cHistorial_Costos1.ultraButton1_Click(sender,e);
					}
					return;
				}
			}
			if(txtOem.Text != "") {
				switch(BuscarOem()) {
					case 0:
						if(BuscarPorCodigo(this.txtOem.Text.Trim())) {
							if(op == 1) {
								this.txtCodigoProducto.Value = this.txtOem.Text.Trim();
								this.cConsulta_DatosProducto1.op=1;
								this.LoadProducto(this.txtOem.Text.Trim());
								this.cRequisicion_Pedido1.ultraTextEditor1.Focus();
							}
							else {
								this.txtCodigoProducto.Value = this.txtOem.Text.Trim();
								this.LoadProducto(this.txtOem.Text.Trim());
								cHistorial_Costos1.codigoproducto=this.txtOem.Text.Trim();
								cHistorial_Costos1.ultraButton1_Click(sender,e);
							}
							return;
						}
						else {
							AlertasSistema.Error("No se encontro el producto ingresado, favor revisar el OEM o realizar la busqueda por codigo de producto.");
							this.txtOem.Focus();
							LoadBusquedaOem(this.txtOem.Text);
							return;
						}
					case 1:
						this.txtCodigoProducto.Value = this.txtCodigoProducto.Items[0].DataValue;
						if(op == 1) {
							this.cConsulta_DatosProducto1.op=1;
							this.LoadProducto(this.txtCodigoProducto.Text);							
							this.cRequisicion_Pedido1.ultraTextEditor1.Focus();
						}
						else {
							this.LoadProducto(this.txtCodigoProducto.Text);
							cHistorial_Costos1.codigoproducto=this.txtCodigoProducto.Text.Trim();
							cHistorial_Costos1.ultraButton1_Click(sender,e);
						}
						break;
					default:
						txtCodigoProducto.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
						this.txtCodigoProducto.Focus();
						break;
				}
			}
			else {
				AlertasSistema.Error("No se encontro el producto ingresado, favor revisar el Codigo de Producto y OEM.");
			}
		}

		private void SeleccionarTabProductoConsultado(string p) {
			
		}

		private void LoadProducto(string sCodigoProducto) {
			if(BuscarPorCodigo(sCodigoProducto)) {
				PgSqlDataAdapter da1 = new PgSqlDataAdapter("SELECT * FROM funciones.consulta_compra_sp_productos(:codigoproducto);", this.pscConnection);
				da1.SelectCommand.Parameters.Add("codigoproducto", PgSqlType.Char).Value=sCodigoProducto;
				this.dsConsultaCompra_Productos1.Clear();
				da1.Fill(this.dsConsultaCompra_Productos1, "productos");
				foreach(Infragistics.Win.UltraWinTabControl.UltraTab tabProducto in this.utTab.Tabs) {
					Producto oProductoTemp=new Producto(this.pscConnection);					
					oProductoTemp.RecuperarRegistro(tabProducto.Text.Trim());
					string codigoparam =this.txtCodigoProducto.Text.Trim();
					string codigotabact = tabProducto.Text.Trim();
					string oresultado = oProductoTemp.Comparar_TipoEquivalencia(codigoparam, codigotabact);
					if (codigoparam == codigotabact) {
						tabProducto.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
						tabProducto.Appearance.FontData.SizeInPoints=7.5F;
					}
					
					if (oresultado !="") {
						tabProducto.Appearance.BackColor=System.Drawing.Color.FromName(oresultado);
						tabProducto.Appearance.BackColor2 = System.Drawing.Color.FromName(oresultado);
						tabProducto.Appearance.ForeColor = System.Drawing.Color.Black;
					} 
					if(oProductoTemp.ProductoInhabilitado) {
						tabProducto.Appearance.BackColor=System.Drawing.Color.Gainsboro;
						tabProducto.Appearance.BackColor2 = System.Drawing.Color.Gainsboro;
						tabProducto.Appearance.ForeColor = System.Drawing.Color.Gray;
					} else if (!oProductoTemp.Marcado_para_Inhabilitar) {
						if (oresultado =="") {
							tabProducto.Appearance.BackColor=System.Drawing.SystemColors.Control;
							tabProducto.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
							tabProducto.Appearance.ForeColor = System.Drawing.Color.Black;
						}
					}
					else {
						tabProducto.Appearance.BackColor = System.Drawing.Color.Red;
						tabProducto.Appearance.BackColor2 = System.Drawing.Color.Red;
						tabProducto.Appearance.ForeColor = System.Drawing.Color.Black;
					}
					if(tabProducto.Text.Trim()==sCodigoProducto.Trim()) {
						tabProducto.Selected=true;
					}
				}
			} else {
				AlertasSistema.Error("No se encontro el producto buscado, intente la busqueda de nuevo.");
				this.txtCodigoProducto.Focus();
			}
			this.buscar();			
		}


		private bool BuscarPorCodigo(string sCodigoProducto) {
		    return new Producto(this.pscConnection).IsValid(sCodigoProducto);

		}

		private int BuscarOem() {
			string select="";
			if(this.chkBuscarSoloOemSecundarioPrincipales.Checked) {
				select="SELECT p.codigoproducto \r\n" +
				       "                         FROM producto p WHERE p.oem = :oem ";
			}
			else {
				select="SELECT p.codigoproducto \r\n" +
				       "                         FROM producto p WHERE p.oem = :oem \r\n" +
				       "                         union \r\n" +
				       "                         select l.codigoproducto \r\n" +
				       "                         from public.oemsecundario l \r\n" +
				       "                         where l.oem = :oem \r\n" +
				       "                         union \r\n" +
				       "                         select codigoproducto \r\n" +
				       "                         from public.listapreciosproveedor \r\n" +
				       "                         where (oem = :oem) and \r\n" +
				       "                               codigoproducto is not null and \r\n" +
				       "                               codigoproducto not in(  SELECT p.codigoproducto \r\n" +
				       "                                                       FROM producto p \r\n" +
				       "                                                       WHERE p.oem = :oem \r\n" +
				       "                                                     union \r\n" +
				       "                                                       select l.codigoproducto \r\n" +
				       "                                                       from public.oemsecundario l \r\n" +
				       "                                                       where l.oem = :oem) order by codigoproducto";

			}
			PgSqlCommand cBuscarOem = new PgSqlCommand(select, pscConnection);
			cBuscarOem.Parameters.Add("oem",PgSqlType.VarChar).Value=this.txtOem.Text;
			try {
				using(PgSqlDataReader dr = cBuscarOem.ExecuteReader()) {
					this.txtCodigoProducto.Items.Clear();
					while(dr.Read()) {
						this.txtCodigoProducto.Items.Add(dr.GetString(0));
					}
				}
				return this.txtCodigoProducto.Items.Count;
			}
			catch(PgSqlException error) {
				AlertasSistema.Error("No se pudieron recuperar los OEM, intente la operacion de nuevo.\n" + error.Message);
				return 0;
			}
		}

		private void txtOem_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			switch(e.KeyCode) {
				case Keys.Return:
					this.cmdBuscar_Click(sender, EventArgs.Empty);
					break;
				case Keys.F2:
					this.LoadBusquedaOem(this.txtOem.Text);
					break;
			}
		}
		private void LoadBusquedaOem(string sOem) {
			frmBusquedaOem f;
			if(sOem != null && sOem != "") {
				f = new frmBusquedaOem(this.pscConnection, sOem);
			}
			else {
				f = new frmBusquedaOem(this.pscConnection);
			}
			using(f) {
				if(f.ShowDialog(this) == DialogResult.OK) {
					this.txtOem.Text = f.Oem;
				}
			}
		}
		private void txtCodigoProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			switch(e.KeyCode) {
				case Keys.Return:
					this.cmdBuscar_Click(sender, EventArgs.Empty);
					break;
			}
		}

		private void cmdNuevo_Click(object sender, EventArgs e) {
			chkActualizarCostos.Checked=false;
			this.txtCodigoProducto.Text = "";
			this.txtOem.Text = "";
			this.cConsulta_Pedido1.Clear();
			this.dsConsultaCompra1.Clear();
			this.dsConsultaCompra_Productos1.Clear();		
			grDetalle.DataSource=null;
			dt.Clear();
			this.cHistorial_Costos1.pscConnection = pscConnection;
			cHistorial_Costos1.ultraButton2_Click(sender,e);
			this.txtCodigoProducto.Items.Clear();
			this.cRequisicion_Pedido1.txtCantidad.Value = 0;
			this.cRequisicion_Pedido1.ultraTextEditor1.Text = "";
			this.txtCodigoProducto.Enabled = true;
			this.txtOem.Enabled = true;
			this.txtOem.Focus();
		}

		private void cmdCerrar_Click(object sender, EventArgs e) {
			this.Close();
			timer1.Stop();
		}

		private void frmConsultaCompra_KeyDown(object sender, KeyEventArgs e) {
			switch(e.KeyCode) {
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

		private void cConsulta_Pedido1_PedidoRealizado()
		{
			cmdNuevo_Click(this, EventArgs.Empty);
		}

		private void utTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e) {
			// Buscado los datos
			String sCodigoProducto = "";
			if(this.utTab.SelectedTab != null) {
				sCodigoProducto = this.utTab.SelectedTab.Text;
			}
			this.cConsulta_DatosProducto1.CodigoProducto = this.cConsulta_Inventario1.CodigoProducto = this.cConsulta_Transito1.CodigoProducto
			= this.cConsulta_Proveedores1.CodigoProducto = this.cConsulta_Pedido1.CodigoProducto = sCodigoProducto;
			//Recuperando datos de en cada pestaña
			this.cConsulta_DatosProducto1.LoadData(sCodigoProducto);
			this.cConsulta_Inventario1.LoadData(sCodigoProducto);
			this.cConsulta_Transito1.user = this.user;
			this.cConsulta_Pedido1.codigoempleado = this.user.CodigoEmpleado;
			this.cConsulta_Proveedores1.LoadData(sCodigoProducto);
			if(this.dsConsultaCompra1.producto.Rows.Count>0)  {
				this.cConsulta_Transito1.LoadData(sCodigoProducto, this.dsConsultaCompra1.producto[0].oem);
			} else this.cConsulta_Transito1.LoadData(sCodigoProducto, "");

			this.cHistorial_Costos1.pscConnection=this.pscConnection;
			this.cHistorial_Costos1.codigoproducto=sCodigoProducto;
			cHistorial_Costos1.ultraButton1_Click(sender,e);
			this.txtCodigoProducto.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.txtCodigoProducto.Enabled=false;
			if(dsConsultaCompra1.producto.Count>0) {
				this.txtOem.Text=this.dsConsultaCompra1.producto[0].oem;
			}
			this.txtOem.Enabled=false;
			buscar();
			if(this.utTab.SelectedTab != null) {
				Producto oProducto=new Producto(this.pscConnection);
				oProducto.RecuperarRegistro(e.Tab.Text.Trim());
				bool benableproducto=false;
				if(oProducto.ProductoInhabilitado) {
					benableproducto=false;
				}
				else {
					benableproducto=true;
				}
				this.cConsulta_DatosProducto1.Enabled=benableproducto;
				this.cConsulta_Inventario1.Enabled=benableproducto;
				if(oProducto.Marcado_para_Inhabilitar) {
					this.cConsulta_Pedido1.Enabled=false;
				}
				else {
					this.cConsulta_Pedido1.Enabled=benableproducto;
				}
				this.cConsulta_Proveedores1.Enabled=benableproducto;
				this.cHistorial_Costos1.Enabled=benableproducto;
				this.cListadoProductosSolicitados1.Enabled=benableproducto;
				this.cConsulta_Transito1.Enabled=benableproducto;
				this.cRequisicion_Pedido1.Enabled=benableproducto;
				this.grDetalle.Enabled=benableproducto;
			}
			this.cConsulta_Pedido1.Focus();
		}

		private void cConsulta_Pedido1_Load(object sender, EventArgs e) {
		}

		private void cConsulta_VentasPerdidas1_Load(object sender, EventArgs e) {

		}

		private void ultraButton1_Click(object sender, EventArgs e) {
			if((int) this.cRequisicion_Pedido1.txtCantidad.Value>0) {
				if(AlertasSistema.Question(string.Format("Esta seguro que desea realizar la requisicion... ")) == DialogResult.Yes) {
					PgSqlCommand cmd1 = new PgSqlCommand("select numerorequisicion from requisiciones where numpedido = :ped", this.pscConnection);
					cmd1.Parameters.Add("ped", PgSqlType.VarChar).Value = cRequisicion_Pedido1.ultraTextEditor1.Value.ToString();
					object oReq = cmd1.ExecuteScalar();
					if(oReq == null || oReq == DBNull.Value) {
						AlertasSistema.Error("No se encontro la requisicion del pedido ingresado.");
						return;
					}
					int num_req = (int) oReq;
					String cmStr1 = ("select * from funciones.ingreso_requisicion_sp(:codigoproducto, :descripcion, :cantidad, :requisicion)");
					String cmStr2 = ("select descripcion from producto  where codigoproducto = :codigoprod");
					try {
						PgSqlCommand cmd0=new PgSqlCommand(cmStr2,this.pscConnection);
						cmd0.Parameters.Add("codigoprod",PgSqlType.VarChar).Value = this.txtCodigoProducto.Text.ToString();
						string descrip=(string) cmd0.ExecuteScalar();
						PgSqlCommand cmd = new PgSqlCommand(cmStr1, this.pscConnection);
						cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = this.txtCodigoProducto.Text.ToString();
						cmd.Parameters.Add("descripcion", PgSqlType.VarChar).Value = descrip;
						cmd.Parameters.Add("cantidad", PgSqlType.Int).Value = Convert.ToInt32(this.cRequisicion_Pedido1.txtCantidad.Value.ToString());
						cmd.Parameters.Add("requisicion", PgSqlType.Int).Value = num_req;
						cmd.ExecuteNonQuery();
						this.cRequisicion_Pedido1.txtCantidad.Text = "0";
						this.cRequisicion_Pedido1.ultraTextEditor1.Text = "";
						this.txtCodigoProducto.Text = "";
						this.txtOem.Text = "";
						this.cConsulta_Pedido1.Clear();
						this.dsConsultaCompra1.Clear();
						this.dsConsultaCompra_Productos1.Clear(); 
						this.txtCodigoProducto.Enabled = true;
						this.txtOem.Enabled = true;
						this.txtCodigoProducto.Items.Clear();
						this.txtOem.Focus();
					} catch(PgSqlException f) {
						AlertasSistema.Error("Error al ejecutar la operación.\n" + f.Message);
					}
				}
			} else {
				AlertasSistema.Error("No se puede realizar el pedido ya que faltan valores requeridos.");
			}
		}

		private void timer1_Tick(object sender, EventArgs e) {
			if(cRequisicion_Pedido1.keydown==true) {
				ultraButton1.Focus();
				cRequisicion_Pedido1.keydown=false;
			}
		}

		private void buscar() {
			if(this.utTab.SelectedTab != null && this.utTab.SelectedTab.Text.Trim() != "") {
				String cmStr = ("select req.numpedido,\r\n" +
				                "                                          red.numerorequisicion,\r\n" +
				                "                                          red.pendiente,\r\n" +
				                "                                          (select nombrecorto \r\n" +
				                "                                           from public.localidades l \r\n" +
				                "                                           where l.sucursal = req.sucursalsolicitada)as origen,\r\n" +
				                "                                          (select nombrecorto \r\n" +
				                "                                           from public.localidades l \r\n" +
				                "                                           where l.sucursal = req.sucursalsolicitante)as destino,\r\n" +
				                "                                          req.fechasolicitada \r\n" +
				                "                                  from public.requisiciones req,\r\n" +
				                "                                       public.requisicionesdetalle red \r\n" +
				                "                                  where req.estado != 3 and \r\n" +
				                "                                        req.numerorequisicion = red.numerorequisicion AND \r\n" +
				                "                                        btrim(red.codigoproducto) = :codigoproducto and \r\n" +
				                "                                        red.pendiente > 0 \r\n" +
				                "                                  order by red.numerorequisicion desc");

				PgSqlCommand cmd = new PgSqlCommand(cmStr, this.pscConnection);
				cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = utTab.SelectedTab.Text.Trim();
				dt.Clear();
				dt.Columns.Clear();
				dt = new DataTable("dt1");
				dt.Columns.Add("Num.Ped.");
				dt.Columns.Add("Num.Req.");
				dt.Columns.Add("Cant.Pend.");
				dt.Columns.Add("Origen");
				dt.Columns.Add("Destino");
				dt.Columns.Add("Fecha Solicitada");
				using(PgSqlDataReader dr = cmd.ExecuteReader()) {
					while(dr.Read()) {
						object[] r = new object[6]{dr.GetString(0), dr.GetString(1), dr.GetInt32(2), dr.GetString(3), dr.GetString(4), dr.GetString(5)};
						dt.Rows.Add(r);
					}
				}

				dt.Columns[0].ColumnName="Num.Ped.";
				dt.Columns[1].ColumnName="Num.Req.";
				dt.Columns[2].ColumnName="Cant.Pend.";
				dt.Columns[3].ColumnName="Origen";
				dt.Columns[4].ColumnName="Destino";
				dt.Columns[5].ColumnName="Fecha Solicitada";
				grDetalle.DataSource=dt;
			} else {
				grDetalle.DataSource=null;
			}
		}

		private void pInventarios_Paint(object sender, PaintEventArgs e) {
		}

		private void cConsulta_Transito1_Load(object sender, EventArgs e) {
			
		}

		private void grDetalle_KeyDown(object sender, KeyEventArgs e) {
			if(e.KeyCode == Keys.F7 && txtCodigoProducto.Text!=null) {
				bool dialogoMostrado = false;
				try {
				    var cod_ant = this.utTab.SelectedTab.Text.Trim();
				    frmCambiarRequisicion f = new frmCambiarRequisicion(pscConnection, cod_ant, dt.Copy());
					dialogoMostrado = true;
					switch (f.ShowDialog(this)) {
						case DialogResult.OK:
							grDetalle.DataSource=null;
							dt.Clear();
							dt.Columns.Clear();
							break;
						case DialogResult.Cancel:
							break;
					}
					f.Dispose();
					buscar();
				} catch(Exception) {
					if(dialogoMostrado) {
						AlertasSistema.Error("Error al ejecutar la operación.");
						return;
					}
					frmCambiarRequisicion f2 = new frmCambiarRequisicion(pscConnection, this.txtCodigoProducto.Text.Trim());
					switch(f2.ShowDialog(this)) {
						case DialogResult.OK:
							grDetalle.DataSource=null;
							dt.Clear();
							dt.Columns.Clear();
							break;
						case DialogResult.Cancel:
							break;
					}
					f2.Dispose();
					buscar();
				}
			}
		}

		private void cConsulta_Pedido1_KeyDown(object sender, KeyEventArgs e) {
			
		}

		private void cConsulta_Pedido1_PulsarF7() {
			if(txtCodigoProducto.Text != null) {
				bool dialogoMostrado = false;
				try {
				    frmCambiarRequisicion f = new frmCambiarRequisicion(pscConnection, this.txtCodigoProducto.Text.Trim(), dt.Copy());
					dialogoMostrado = true;
					switch (f.ShowDialog(this)) {
						case DialogResult.OK:
							grDetalle.DataSource=null;
							dt.Clear();
							dt.Columns.Clear();
							break;
						case DialogResult.Cancel:
							break;
					}
					f.Dispose();
					buscar();
				} catch(Exception) {
					if(dialogoMostrado) {
						AlertasSistema.Error("Error al ejecutar la operación.");
						return;
					}
					frmCambiarRequisicion f2 = new frmCambiarRequisicion(pscConnection, this.txtCodigoProducto.Text.Trim());
					switch(f2.ShowDialog(this)) {
						case DialogResult.OK:
							grDetalle.DataSource=null;
							dt.Clear();
							dt.Columns.Clear();
							break;
						case DialogResult.Cancel:
							break;
					}
					f2.Dispose();
					buscar();
				}
			}
		}

		private void chkActualizarCostos_CheckedValueChanged(object sender, EventArgs e) {
			cConsulta_Pedido1.ActualizarCostos=chkActualizarCostos.Checked;
		}

		private void cConsulta_Inventario1_Load(object sender, EventArgs e) {
			
		}

		private void frmConsultaCompra_FormClosing(object sender, FormClosingEventArgs e)
		{
		    this.cListadoProductosSolicitados1.GuardarEnArchivo(false);
		}

		private void cConsulta_DatosProducto1_Load(object sender, EventArgs e)
		{
			
		}

	    private void ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
	    {
			utlRequisciones.Visible= ultraCheckEditor1.Checked;
		}

		private void ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
		{
			utlProveedores.Visible=ultraCheckEditor2.Checked;
		}

		private void ultraCheckEditor3_CheckedChanged(object sender, EventArgs e)
		{
			utlHistorialCostos.Visible=ultraCheckEditor3.Checked;
		}

		private void ultraCheckEditor4_CheckedChanged(object sender, EventArgs e)
		{
		    this.utlProductosSolicitados.Visible = ultraCheckEditor4.Checked;
		}
	}
}
