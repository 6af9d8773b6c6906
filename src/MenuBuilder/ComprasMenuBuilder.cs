// Main window menu "Compras": orders, product look-up for purchasing, purchases and purchase reports.
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Core.MenuBuilder;
using Galnelin.Core.Users_Login;
using Galnelin.Bodega.V2.Compra;
using Galnelin.Bodega.V2.Compra.Pantallas;
using Galnelin.Bodega.V2.OrdenCompra;
using Galnelin.Bodega.V2.Pedidos.Pantallas;
using Galnelin.Bodega.V2.Pedidos_comparador_cotizaciones;
using Infragistics.Win.UltraWinToolbars;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.MenuBuilder
{
    /// <summary>
    /// Adds a Compras menu to the toolbar: four submenus holding 8 order items, 4 look-up items, 8
    /// purchase items and 9 report items, and opens the matching screen when an item is clicked.
    /// Build registers every tool with the manager, fills the submenus and subscribes
    /// toolbarManager_ToolClick. For each key, the handler calls ValidarUsuario with the screen's
    /// class name and then builds the screen in one of three ways: on the shared pscConnection, on
    /// sConnectionString when that connection is not open, or on a fresh connection from
    /// Program.Conectar. It passes the result to LoadForm. Pro forma screens go through
    /// CerrarConexionAlCerrar, which decides when their fresh connection is closed.
    /// </summary>
    public class ComprasMenuBuilder : AMenuBuilder
    {
        /// <summary>
        /// Passed to LoadForm with every screen; CerrarConexionAlCerrar also reads its
        /// ActiveMdiChild.
        /// </summary>
        private Form mdiParent;
        /// <summary>
        /// Passed unchanged to the screens whose constructors take it; several order and report
        /// screens get no sSucursal at all.
        /// </summary>
        private string sSucursal;
        private UsersLogin ulUsuario;

        /// <summary>
        /// pscConnection, sConnectionString and sUser are base-class fields. Nothing is opened or
        /// tested here, so the connection may be in any state when a click arrives.
        /// </summary>
        public ComprasMenuBuilder(PgSqlConnection cn, string cnString, string user, string sucursal, UsersLogin ul, Form mdiParent)
            : base()
        {
            this.pscConnection = cn;
            this.mdiParent = mdiParent;
            this.sConnectionString = cnString;
            this.sUser = user;
            this.sSucursal = sucursal;
            this.ulUsuario = ul;
        }

        /// <summary>
        /// Every key given here must match a case label in toolbarManager_ToolClick exactly. A key
        /// without a case leaves formulario null, and the four submenu keys and mCompras rely on
        /// that.
        /// </summary>
        public override void Build(UltraToolbarsManager manager, UltraToolbar toolbar)
        {
            var itemCrearPedido = BuildItem("Crear Pedido", "mCompras_CrearPedido");
            var itemIngresoPedidos = BuildItem("Pedidos (anterior)", "mCompras_IngresoPedidos");
            var itemMantPedido = BuildItem("Mantenimiento de Pedidos", "mCompras_MantenimientoPedido");
            var itemPedidosLocales = BuildItem("Pedidos Locales", "mCompras_PedidosLocales");
            var itemPedidoAportaciones = BuildItem("Pedidos - Aportaciones", "mCompras_PedidoAportaciones");
            var itemComparador = BuildItem("Comparador de Cotizaciones", "mCompras_ComparadorCotizaciones");
            var itemVerificador = BuildItem("Verificador de Pedidos", "mCompras_VerificadorPedidos");
            var itemOrdenCompra = BuildItem("Orden de Compra Pro Forma", "mCompras_OrdenCompraProForma");
            var itemPedidos = BuildSubMenu("mCompras_Pedidos", "Pedidos");

            var itemConsultaCompra = BuildItem("Consulta de Producto (Pedidos)", "mCompras_ConsultaCompra");
            var itemConsultaCompacta = BuildItem("Consulta de Producto Compacta", "mCompras_ConsultaCompraCompacta");
            var itemConsolaCompras = BuildItem("Compras (consola anterior)", "mCompras_Compras");
            var itemListaPrecios = BuildItem("Lista de Precios de Proveedores", "mCompras_ListaPrecios");
            var itemConsulta = BuildSubMenu("mCompras_Consulta", "Consulta");

            var itemCompraProForma = BuildItem("Compra Pro Forma", "mCompras_CompraProForma");
            var itemCompraProFormaAnular = BuildItem("Compra Pro Forma - Anular", "mCompras_CompraProFormaAnular");
            var itemCompraPVDT = BuildItem("Compra Pro Forma PVDT", "mCompras_CompraProFormaPVDT");
            var itemCompraPVDTAnular = BuildItem("Compra Pro Forma PVDT - Anular", "mCompras_CompraProFormaPVDTAnular");
            var itemCompraP = BuildItem("Compra Pro Forma (anterior)", "mCompras_CompraP");
            var itemIngresoFactura = BuildItem("Ingreso de Compras", "mCompras_IngresoFactura");
            var itemAnularCompra = BuildItem("Anular Compra", "mCompras_AnularCompra");
            var itemAdminProFormas = BuildItem("Administración de Compras Pro Forma", "mCompras_AdministracionProFormas");
            var itemComprasCompras = BuildSubMenu("mCompras_Compra", "Compras");

            var itemRptCompras = BuildItem("Compra", "mCompras_RptCompras");
            var itemRptExtensivo = BuildItem("Compra Extensivo", "mCompras_RptComprasExtensivo");
            var itemRptFecha = BuildItem("Compras por Fecha", "mCompras_RptComprasFecha");
            var itemRptPedido = BuildItem("Pedido", "mCompras_RptPedido");
            var itemRptFaltantes = BuildItem("Faltantes de Comprar", "mCompras_RptFaltantesComprar");
            var itemRptTransito = BuildItem("Producto en Tránsito", "mCompras_RptProductoTransito");
            var itemRptPromedios = BuildItem("Promedios de Venta", "mCompras_RptPromediosVenta");
            var itemRptOferta = BuildItem("Productos en Oferta", "mCompras_RptProductosOferta");
            var itemRptMinMax = BuildItem("Mínimos y Máximos", "mCompras_RptAnalisisMinMax");
            var itemReportes = BuildSubMenu("mCompras_Reportes", "Reportes");

            var itemMenuCompras = BuildSubMenu("mCompras", "Compras");

            // The parent menu is registered before its children so it exists when they are attached.
            manager.Tools.AddRange(new[] { itemMenuCompras });
            // The four submenus come next, then the 29 leaf items, so that every tool is in
            // manager.Tools before any submenu holds it.
            manager.Tools.AddRange(new ToolBase[] { itemPedidos, itemConsulta, itemComprasCompras, itemReportes });
            manager.Tools.AddRange(new ToolBase[] { itemCrearPedido, itemIngresoPedidos, itemMantPedido, itemPedidosLocales, itemPedidoAportaciones, itemComparador, itemVerificador, itemOrdenCompra });
            manager.Tools.AddRange(new ToolBase[] { itemConsultaCompra, itemConsultaCompacta, itemConsolaCompras, itemListaPrecios });
            manager.Tools.AddRange(new ToolBase[] { itemCompraProForma, itemCompraProFormaAnular, itemCompraPVDT, itemCompraPVDTAnular, itemCompraP, itemIngresoFactura, itemAnularCompra, itemAdminProFormas });
            manager.Tools.AddRange(new ToolBase[] { itemRptCompras, itemRptExtensivo, itemRptFecha, itemRptPedido, itemRptFaltantes, itemRptTransito, itemRptPromedios, itemRptOferta, itemRptMinMax });

            // Each array below repeats the matching manager.Tools array above, so an item added to
            // a submenu has to be added to both lists.
            itemPedidos.Tools.AddRange(new ToolBase[] { itemCrearPedido, itemIngresoPedidos, itemMantPedido, itemPedidosLocales, itemPedidoAportaciones, itemComparador, itemVerificador, itemOrdenCompra });
            itemConsulta.Tools.AddRange(new ToolBase[] { itemConsultaCompra, itemConsultaCompacta, itemConsolaCompras, itemListaPrecios });
            itemComprasCompras.Tools.AddRange(new ToolBase[] { itemCompraProForma, itemCompraProFormaAnular, itemCompraPVDT, itemCompraPVDTAnular, itemCompraP, itemIngresoFactura, itemAnularCompra, itemAdminProFormas });
            itemReportes.Tools.AddRange(new ToolBase[] { itemRptCompras, itemRptExtensivo, itemRptFecha, itemRptPedido, itemRptFaltantes, itemRptTransito, itemRptPromedios, itemRptOferta, itemRptMinMax });
            // The submenus are attached to the top menu only after their own items are in place.
            itemMenuCompras.Tools.AddRange(new ToolBase[] { itemPedidos, itemConsulta, itemComprasCompras, itemReportes });

            // Only the top Compras menu goes on the toolbar; every other tool is reached through
            // it.
            toolbar.Tools.AddRange(new[] { itemMenuCompras });
            // One handler per Build call, so calling Build twice on the same manager would run
            // this handler twice per click.
            manager.ToolClick += toolbarManager_ToolClick;
        }

        /// <summary>
        /// Runs for every tool click in the manager, whichever menu built the tool. Unless a step
        /// throws, each click reaches LoadForm exactly once.
        /// </summary>
        private void toolbarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            Form formulario = null;

            // Keys of the other menus leave formulario null, which LoadForm ignores.
            switch (e.Tool.Key)
            {
                case "mCompras_CrearPedido":
                    // Each case validates the class name of the screen it then builds. That is why
                    // the two Anular items share the name of their base screen.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmCrearPedido", sUser);
                    // This case and the others without an if pass pscConnection whatever its
                    // state; only the cases with an if fall back to sConnectionString.
                    formulario = new frmCrearPedido(pscConnection, ulUsuario);
                    break;

                case "mCompras_IngresoPedidos":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmIngresoPedidos", sUser);
                    // The state is compared through its text. ConnectionState.Open gives "Open"
                    // and selects the shared connection; Closed, Broken or any other value gives
                    // different text, so the screen is built from sConnectionString instead. Every
                    // case below with two constructors repeats this same test.
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmIngresoPedidos(pscConnection);
                    }
                    else
                    {
                        // In this branch the screen receives only the connection string, never
                        // pscConnection.
                        formulario = new frmIngresoPedidos(sConnectionString);
                    }
                    break;

                case "mCompras_MantenimientoPedido":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoPedido", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        // Only this branch passes sSucursal; the string constructor in the else
                        // gets just the user and the login object.
                        formulario = new frmMantenimientoPedido(pscConnection, sUser, ulUsuario, sSucursal);
                    }
                    else
                    {
                        formulario = new frmMantenimientoPedido(sConnectionString, sUser, ulUsuario);
                    }
                    break;

                case "mCompras_PedidosLocales":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmIngresoPedidosLocales", sUser);
                    formulario = new frmIngresoPedidosLocales(pscConnection);
                    break;

                case "mCompras_PedidoAportaciones":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoPedidoAportaciones", sUser);
                    formulario = new frmMantenimientoPedidoAportaciones(pscConnection, sSucursal, ulUsuario);
                    break;

                case "mCompras_ComparadorCotizaciones":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmPedidos_Comparador_Cotizaciones", sUser);
                    // The comparator closes the connection it is given when it closes, so it gets
                    // one of its own.
                    PgSqlConnection cnPropia = Program.Conectar();
                    // Open runs before the screen is built, so the comparator always receives an
                    // open connection; if opening throws, no screen is created. This screen is not
                    // wrapped by CerrarConexionAlCerrar.
                    cnPropia.Open();
                    formulario = new frmPedidos_Comparador_Cotizaciones(cnPropia, sSucursal, ulUsuario);
                    break;

                case "mCompras_VerificadorPedidos":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmVerificadorPedidosCompras", sUser);
                    formulario = new frmVerificadorPedidosCompras(pscConnection, sSucursal, ulUsuario);
                    break;

                case "mCompras_OrdenCompraProForma":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmOrdenCompraProForma", sUser);
                    formulario = new frmOrdenCompraProForma(pscConnection, sSucursal, sUser, ulUsuario);
                    break;

                case "mCompras_ConsultaCompra":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmConsultaCompra", sUser);
                    formulario = new frmConsultaCompra(pscConnection, sSucursal, ulUsuario);
                    break;

                case "mCompras_ConsultaCompraCompacta":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmConsultaCompraCompacta", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmConsultaCompraCompacta(pscConnection, sSucursal, ulUsuario);
                    }
                    else
                    {
                        formulario = new frmConsultaCompraCompacta(sConnectionString, sSucursal, ulUsuario);
                    }
                    break;

                case "mCompras_Compras":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmCompras", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmCompras(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmCompras(sConnectionString, sSucursal);
                    }
                    break;

                case "mCompras_ListaPrecios":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmIngresoListaPrecios", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmIngresoListaPrecios(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmIngresoListaPrecios(sConnectionString, sSucursal);
                    }
                    break;

                case "mCompras_CompraProForma":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmCompraProForma", sUser);
                    // Generar hands the pro forma's connection on to Ingreso de Compras, whose Cerrar closes it,
                    // so each pro forma screen gets one of its own.
                    cnPropia = Program.Conectar();
                    // Opened before construction, as in the comparator case, so this connection
                    // serves this one screen and whatever it hands over to.
                    cnPropia.Open();
                    // The handoff check inside CerrarConexionAlCerrar looks only for
                    // frmIngresoFactura.
                    formulario = CerrarConexionAlCerrar(new frmCompraProForma(cnPropia, sSucursal, sUser, ulUsuario), cnPropia);
                    break;

                case "mCompras_CompraProFormaAnular":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmCompraProForma", sUser);
                    // cnPropia is the variable declared in the comparator case. All switch
                    // sections share one scope, so removing that case means moving the declaration
                    // here.
                    cnPropia = Program.Conectar();
                    cnPropia.Open();
                    // Same screen and validation name as the item above; the extra true argument
                    // is the only difference.
                    formulario = CerrarConexionAlCerrar(new frmCompraProForma(cnPropia, sSucursal, sUser, true, ulUsuario), cnPropia);
                    break;

                case "mCompras_CompraProFormaPVDT":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmCompraProFormaPVDT", sUser);
                    cnPropia = Program.Conectar();
                    cnPropia.Open();
                    // The PVDT pair follows the same pattern with frmCompraProFormaPVDT, and again
                    // true is all that separates its Anular item.
                    formulario = CerrarConexionAlCerrar(new frmCompraProFormaPVDT(cnPropia, sSucursal, sUser, ulUsuario), cnPropia);
                    break;

                case "mCompras_CompraProFormaPVDTAnular":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmCompraProFormaPVDT", sUser);
                    cnPropia = Program.Conectar();
                    cnPropia.Open();
                    formulario = CerrarConexionAlCerrar(new frmCompraProFormaPVDT(cnPropia, sSucursal, sUser, true, ulUsuario), cnPropia);
                    break;

                case "mCompras_CompraP":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmCompraP", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmCompraP(pscConnection, sSucursal, sUser, ulUsuario);
                    }
                    else
                    {
                        formulario = new frmCompraP(sConnectionString, sSucursal, sUser, ulUsuario);
                    }
                    break;

                case "mCompras_IngresoFactura":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmIngresoFactura", sUser);
                    // Only the connection-string constructor opens the screen on its own; the
                    // connection one needs a purchase already loaded.
                    formulario = new frmIngresoFactura(sConnectionString, sSucursal, sUser, ulUsuario);
                    break;

                case "mCompras_AnularCompra":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmAnularCompra", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmAnularCompra(pscConnection, sSucursal, sUser, ulUsuario);
                    }
                    else
                    {
                        formulario = new frmAnularCompra(sConnectionString, sSucursal, sUser, ulUsuario);
                    }
                    break;

                case "mCompras_AdministracionProFormas":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmAdministracionComprasProFormas", sUser);
                    // Gets sUser but no login object, and the shared connection with no state
                    // check.
                    formulario = new frmAdministracionComprasProFormas(pscConnection, sSucursal, sUser);
                    break;

                case "mCompras_RptCompras":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptCompras", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmRptCompras(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmRptCompras(sConnectionString, sSucursal);
                    }
                    break;

                case "mCompras_RptComprasExtensivo":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptComprasExtensivo", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmRptComprasExtensivo(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmRptComprasExtensivo(sConnectionString, sSucursal);
                    }
                    break;

                case "mCompras_RptComprasFecha":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptComprasFecha", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmRptComprasFecha(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmRptComprasFecha(sConnectionString, sSucursal);
                    }
                    break;

                case "mCompras_RptPedido":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptPedido", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        // This report and the four after it take only the connection or its
                        // string, with no sSucursal; Mínimos y Máximos takes it again.
                        formulario = new frmRptPedido(pscConnection);
                    }
                    else
                    {
                        formulario = new frmRptPedido(sConnectionString);
                    }
                    break;

                case "mCompras_RptFaltantesComprar":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptFaltantesComprar", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmRptFaltantesComprar(pscConnection);
                    }
                    else
                    {
                        formulario = new frmRptFaltantesComprar(sConnectionString);
                    }
                    break;

                case "mCompras_RptProductoTransito":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptProductoTransito", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmRptProductoTransito(pscConnection);
                    }
                    else
                    {
                        formulario = new frmRptProductoTransito(sConnectionString);
                    }
                    break;

                case "mCompras_RptPromediosVenta":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptPromediosVenta", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmRptPromediosVenta(pscConnection);
                    }
                    else
                    {
                        formulario = new frmRptPromediosVenta(sConnectionString);
                    }
                    break;

                case "mCompras_RptProductosOferta":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptProductosOferta", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmRptProductosOferta(pscConnection);
                    }
                    else
                    {
                        formulario = new frmRptProductosOferta(sConnectionString);
                    }
                    break;

                case "mCompras_RptAnalisisMinMax":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptAnalisis_min_max", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmRptAnalisis_min_max(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmRptAnalisis_min_max(sConnectionString, sSucursal);
                    }
                    break;
            }

            // Every fresh connection is already open by this point, and screens from
            // CerrarConexionAlCerrar have their close handlers attached before LoadForm receives
            // them.
            LoadForm(mdiParent, formulario);
        }

        // The pro forma screen's own connection is closed when the screen closes; when its Generar has just handed it on
        // to Ingreso de Compras (shown last and made the active child before the pro forma closes), when that screen closes.
        // A close that a validation cancels decides nothing: the last closing before the screen closes does.
        private Form CerrarConexionAlCerrar(Form formulario, PgSqlConnection cn)
        {
            // usuario is captured by both handlers below: FormClosing writes it and FormClosed
            // reads it. It is the only state they share.
            Form usuario = formulario;
            formulario.FormClosing += (s, a) =>
            {
                // During FormClosing the closing form is still listed in Application.OpenForms, so
                // Count - 1 is a valid index. The last entry is the form added most recently.
                Form ultimo = Application.OpenForms[Application.OpenForms.Count - 1];
                // Both tests must pass for the handoff to count. A frmIngresoFactura that is last
                // but not the active child, or an active child of another type, leaves usuario as
                // the pro forma itself.
                usuario = ultimo is frmIngresoFactura && ultimo == mdiParent.ActiveMdiChild ? ultimo : formulario;
            };
            formulario.FormClosed += (s, a) =>
            {
                // For the same form the connection closes at once. Otherwise closing waits for the
                // chosen screen's FormClosed; s2 and a2 need new names because s and a are still
                // in scope.
                if (usuario == formulario) cn.Close();
                else usuario.FormClosed += (s2, a2) => cn.Close();
            };
            // The same form is returned, so the call can sit directly in the assignment to
            // formulario.
            return formulario;
        }
    }
}
