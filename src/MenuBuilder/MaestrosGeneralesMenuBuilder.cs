// Main window menu "Maestros": product coding levels, per-branch settings, products and general catalogues
// (the Maestros screens MaestrosMenuBuilder's own items do not open).
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Core.MenuBuilder;
using Galnelin.Core.Users_Login;
using Galnelin.Bodega.AdminProductos;
using Galnelin.Bodega.ProductosCodigosBarra;
using Galnelin.Bodega.V2.Busqueda;
using Galnelin.Bodega.V2.Forms;
using Infragistics.Win.UltraWinToolbars;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.MenuBuilder
{
    /// <summary>
    /// Adds a second "Maestros" popup menu (key mMaestrosG) to the shared toolbar manager. Its four
    /// submenus cover product coding levels, per-branch settings, products and general catalogues.
    /// When an item is clicked, it opens the chosen screen inside mdiParent. Many cases hand the
    /// screen the shared connection when it is open and the connection string otherwise. The
    /// remaining cases always use the shared connection. The product look-up instead gets a
    /// connection of its own.
    /// </summary>
    public class MaestrosGeneralesMenuBuilder : AMenuBuilder
    {
        /// <summary>
        /// MDI parent passed to LoadForm for every screen of this menu.
        /// </summary>
        private Form mdiParent;
        /// <summary>
        /// Branch code; only some of the screens take it, as each case shows.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// Logged-in user object. The item screen reads its employee code, while the advanced
        /// administration, mass label printing, labels, Kardex-free product look-up and similar
        /// screens take the object whole.
        /// </summary>
        private UsersLogin ulUsuario;

        /// <summary>
        /// Fills the inherited pscConnection, sConnectionString and sUser. sConnectionString is the
        /// fallback for every case that checks the connection state.
        /// </summary>
        public MaestrosGeneralesMenuBuilder(PgSqlConnection cn, string cnString, string user, string sucursal, UsersLogin ul, Form mdiParent)
            : base()
        {
            this.pscConnection = cn;
            this.mdiParent = mdiParent;
            this.sConnectionString = cnString;
            this.sUser = user;
            this.sSucursal = sucursal;
            this.ulUsuario = ul;
        }

        public override void Build(UltraToolbarsManager manager, UltraToolbar toolbar)
        {
            // Families and the quick code entry are MaestrosMenuBuilder's Familia and Código.
            var itemCategorias = BuildItem("Categorías", "mMaestrosG_Categorias");
            var itemClases = BuildItem("Clases", "mMaestrosG_Clases");
            var itemSubClases = BuildItem("Subclases", "mMaestrosG_SubClases");
            var itemConsultaCodigos = BuildItem("Consulta de Códigos", "mMaestrosG_ConsultaCodigos");
            // Submenus take the key first and the caption second, the reverse of BuildItem.
            var itemCodigos = BuildSubMenu("mMaestrosG_Codigos", "Códigos de Producto");

            // Items per branch is MaestrosMenuBuilder's Inventario.
            var itemFamiliaSucursal = BuildItem("Familia por Sucursal", "mMaestrosG_FamiliaSucursal");
            var itemClaseSucursal = BuildItem("Clase por Sucursal", "mMaestrosG_ClaseSucursal");
            var itemSubClaseSucursal = BuildItem("Subclase por Sucursal", "mMaestrosG_SubClaseSucursal");
            var itemUtilidadSucursal = BuildItem("Utilidad y Descuento por Sucursal", "mMaestrosG_UtilidadSucursal");
            // Submenu for the four per-branch settings screens.
            var itemPorSucursal = BuildSubMenu("mMaestrosG_PorSucursal", "Por Sucursal");

            // Product, quantity change and location are MaestrosMenuBuilder's Producto, Cambio de
            // Cantidad and Modificar Ubicación.
            var itemItem = BuildItem("Item (Utilidad/Descuento del Producto)", "mMaestrosG_Item");
            var itemCodigosBarra = BuildItem("Códigos de Barra", "mMaestrosG_CodigosBarra");
            var itemFotos = BuildItem("Fotografías de Productos", "mMaestrosG_FotosProductos");
            var itemBuscarFotos = BuildItem("Buscar Fotos de Productos", "mMaestrosG_BuscarFotos");
            var itemCombos = BuildItem("Combos de Productos", "mMaestrosG_Combos");
            var itemEquivalentes = BuildItem("Productos Equivalentes", "mMaestrosG_Equivalentes");
            var itemInhabilitar = BuildItem("Inhabilitar / Habilitar Productos", "mMaestrosG_Inhabilitar");
            var itemCalculoPrecio = BuildItem("Cálculo de Precio", "mMaestrosG_CalculoPrecio");
            var itemDescuentos = BuildItem("Descuentos Obligatorios", "mMaestrosG_DescuentosObligatorios");
            var itemAdministracion = BuildItem("Administración Avanzada de Productos", "mMaestrosG_AdministracionAvanzada");
            var itemImpresionMasiva = BuildItem("Impresión Masiva de Etiquetas", "mMaestrosG_ImpresionMasiva");
            var itemEtiquetas = BuildItem("Etiquetas de Producto", "mMaestrosG_Etiquetas");
            var itemConsultaProducto = BuildItem("Consulta de Productos", "mMaestrosG_ConsultaProducto");
            // Submenu for the thirteen product screens, listed in the same order as they are
            // registered below.
            var itemProductos = BuildSubMenu("mMaestrosG_Productos", "Productos");

            // Currencies and the cost key are MaestrosMenuBuilder's Monedas and Clave de Costo.
            var itemCambioMoneda = BuildItem("Cambio de Moneda por Familia", "mMaestrosG_CambioMonedaFamilia");
            var itemOrigenes = BuildItem("Orígenes y Aranceles", "mMaestrosG_Origenes");
            var itemCiudades = BuildItem("Ciudades", "mMaestrosG_Ciudades");
            var itemSucursales = BuildItem("Sucursales", "mMaestrosG_Sucursales");
            var itemProveedores = BuildItem("Proveedores", "mMaestrosG_Proveedores");
            // Submenu for the five general catalogues.
            var itemGenerales = BuildSubMenu("mMaestrosG_Generales", "Generales");

            // Every key in this menu starts with mMaestrosG_; the handler acts only on the exact
            // keys in its switch.
            var itemMaestros = BuildSubMenu("mMaestrosG", "Maestros");

            // Registration order: the top menu, the four submenus, then each group's items. Every
            // tool is in the manager before any menu fill-in below refers to it.
            manager.Tools.AddRange(new[] { itemMaestros });
            manager.Tools.AddRange(new ToolBase[] { itemCodigos, itemPorSucursal, itemProductos, itemGenerales });
            manager.Tools.AddRange(new ToolBase[] { itemCategorias, itemClases, itemSubClases, itemConsultaCodigos });
            manager.Tools.AddRange(new ToolBase[] { itemFamiliaSucursal, itemClaseSucursal, itemSubClaseSucursal, itemUtilidadSucursal });
            manager.Tools.AddRange(new ToolBase[] { itemItem, itemCodigosBarra, itemFotos, itemBuscarFotos, itemCombos, itemEquivalentes, itemInhabilitar,
                itemCalculoPrecio, itemDescuentos, itemAdministracion, itemImpresionMasiva, itemEtiquetas, itemConsultaProducto });
            manager.Tools.AddRange(new ToolBase[] { itemCambioMoneda, itemOrigenes, itemCiudades, itemSucursales, itemProveedores });

            // Each submenu is filled before itemMaestros lists the submenus, so the outer menu
            // nests already filled ones.
            itemCodigos.Tools.AddRange(new ToolBase[] { itemCategorias, itemClases, itemSubClases, itemConsultaCodigos });
            itemPorSucursal.Tools.AddRange(new ToolBase[] { itemFamiliaSucursal, itemClaseSucursal, itemSubClaseSucursal, itemUtilidadSucursal });
            itemProductos.Tools.AddRange(new ToolBase[] { itemItem, itemCodigosBarra, itemFotos, itemBuscarFotos, itemCombos, itemEquivalentes, itemInhabilitar,
                itemCalculoPrecio, itemDescuentos, itemAdministracion, itemImpresionMasiva, itemEtiquetas, itemConsultaProducto });
            itemGenerales.Tools.AddRange(new ToolBase[] { itemCambioMoneda, itemOrigenes, itemCiudades, itemSucursales, itemProveedores });
            itemMaestros.Tools.AddRange(new ToolBase[] { itemCodigos, itemPorSucursal, itemProductos, itemGenerales });

            // Only the top menu goes on the toolbar; every other item is reached through it.
            toolbar.Tools.AddRange(new[] { itemMaestros });
            // One subscription per Build call; a second Build on the same manager would run the
            // handler twice for every click.
            manager.ToolClick += toolbarManager_ToolClick;
        }

        /// <summary>
        /// Runs for every click in the manager. A matching case checks the user against the
        /// screen's class name, builds the screen, and leaves it for LoadForm after the switch.
        /// </summary>
        private void toolbarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            Form formulario = null;

            // Keys of the other menus leave formulario null, which LoadForm ignores.
            switch (e.Tool.Key)
            {
                case "mMaestrosG_Categorias":
                    // The permission check always uses pscConnection, even for screens that end up
                    // with the connection string.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoCategoria", sUser);
                    // Only a State that prints exactly "Open" passes the shared connection. Any
                    // other state, including a combined one such as "Open, Executing", hands the
                    // screen sConnectionString.
                    if (pscConnection.State.ToString() == "Open")
                    {
                        // Categories receive the branch code with either connection argument.
                        formulario = new frmMantenimientoCategoria(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmMantenimientoCategoria(sConnectionString, sSucursal);
                    }
                    break;

                case "mMaestrosG_Clases":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoClase", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        // Classes and subclasses take only a connection or a connection string,
                        // with no branch code.
                        formulario = new frmMantenimientoClase(pscConnection);
                    }
                    else
                    {
                        formulario = new frmMantenimientoClase(sConnectionString);
                    }
                    break;

                case "mMaestrosG_SubClases":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoSubClase", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmMantenimientoSubClase(pscConnection);
                    }
                    else
                    {
                        formulario = new frmMantenimientoSubClase(sConnectionString);
                    }
                    break;

                case "mMaestrosG_ConsultaCodigos":
                    // The code look-up likewise gets only the connection or the string.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmConsultaCodigos", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmConsultaCodigos(pscConnection);
                    }
                    else
                    {
                        formulario = new frmConsultaCodigos(sConnectionString);
                    }
                    break;

                case "mMaestrosG_FamiliaSucursal":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoFamiliaSucursal", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        // The family, class and subclass per-branch screens all receive the branch
                        // as their second argument.
                        formulario = new frmMantenimientoFamiliaSucursal(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmMantenimientoFamiliaSucursal(sConnectionString, sSucursal);
                    }
                    break;

                case "mMaestrosG_ClaseSucursal":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoClaseSucursal", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmMantenimientoClaseSucursal(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmMantenimientoClaseSucursal(sConnectionString, sSucursal);
                    }
                    break;

                case "mMaestrosG_SubClaseSucursal":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoSubClaseSucursal", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmMantenimientoSubClaseSucursal(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmMantenimientoSubClaseSucursal(sConnectionString, sSucursal);
                    }
                    break;

                case "mMaestrosG_UtilidadSucursal":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmUtilidadSucursal", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        // This screen takes only a connection or a connection string, with no
                        // branch code.
                        formulario = new frmUtilidadSucursal(pscConnection);
                    }
                    else
                    {
                        formulario = new frmUtilidadSucursal(sConnectionString);
                    }
                    break;

                case "mMaestrosG_Item":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoItem", sUser);
                    // The employee code is recorded on every update of the product.
                    if (pscConnection.State.ToString() == "Open")
                    {
                        // Reads ulUsuario.CodigoEmpleado, so ulUsuario must not be null when this
                        // item is clicked.
                        formulario = new frmMantenimientoItem(pscConnection, ulUsuario.CodigoEmpleado);
                    }
                    else
                    {
                        // The string constructor has no employee argument, so the code is set
                        // through Pro_CodigoEmpleado after construction and before LoadForm
                        // receives the form.
                        frmMantenimientoItem item = new frmMantenimientoItem(sConnectionString);
                        item.Pro_CodigoEmpleado = ulUsuario.CodigoEmpleado;
                        formulario = item;
                    }
                    break;

                case "mMaestrosG_CodigosBarra":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoCodigosBarra", sUser);
                    // Barcodes always get pscConnection, with no state check, and no branch code.
                    formulario = new frmMantenimientoCodigosBarra(pscConnection);
                    break;

                case "mMaestrosG_FotosProductos":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoFotosProductos", sUser);
                    // Photo maintenance also always uses the shared connection, but receives the
                    // branch code.
                    formulario = new frmMantenimientoFotosProductos(pscConnection, sSucursal);
                    break;

                case "mMaestrosG_BuscarFotos":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmBuscarFotoProducto", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        // Searching photos keeps the open-or-string choice and passes the branch
                        // either way.
                        formulario = new frmBuscarFotoProducto(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmBuscarFotoProducto(sConnectionString, sSucursal);
                    }
                    break;

                case "mMaestrosG_Combos":
                    // Combos and Equivalentes use the same screen class and the same permission
                    // name. The check therefore gets identical arguments for both items, and only
                    // the type letter separates the two screens.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoEquivalentes", sUser);
                    // Type "C": combos.
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmMantenimientoEquivalentes(pscConnection, "C");
                    }
                    else
                    {
                        formulario = new frmMantenimientoEquivalentes(sConnectionString, "C");
                    }
                    break;

                case "mMaestrosG_Equivalentes":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoEquivalentes", sUser);
                    // Type "E": equivalent products (t_producto_producto.tipo).
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmMantenimientoEquivalentes(pscConnection, "E");
                    }
                    else
                    {
                        formulario = new frmMantenimientoEquivalentes(sConnectionString, "E");
                    }
                    break;

                case "mMaestrosG_Inhabilitar":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmInhabilitacionProductos", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        // The enable/disable screen takes the user name as well as the branch, in
                        // both branches.
                        formulario = new frmInhabilitacionProductos(pscConnection, sSucursal, sUser);
                    }
                    else
                    {
                        formulario = new frmInhabilitacionProductos(sConnectionString, sSucursal, sUser);
                    }
                    break;

                case "mMaestrosG_CalculoPrecio":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmCalculoPrecio", sUser);
                    // From here through the labels screen there is no state check: each of these
                    // screens always receives pscConnection.
                    formulario = new frmCalculoPrecio(pscConnection, sSucursal);
                    break;

                case "mMaestrosG_DescuentosObligatorios":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoProductosDescuentosObligatorios", sUser);
                    formulario = new frmMantenimientoProductosDescuentosObligatorios(pscConnection, sSucursal);
                    break;

                case "mMaestrosG_AdministracionAvanzada":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmConsultaAdministracionProductoAvanzada", sUser);
                    // The only case that passes both the user name and the user object.
                    formulario = new frmConsultaAdministracionProductoAvanzada(pscConnection, sSucursal, sUser, ulUsuario);
                    break;

                case "mMaestrosG_ImpresionMasiva":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmVentanaImpresionMasivaEtiquetas", sUser);
                    // Mass label printing receives the branch and the user object.
                    formulario = new frmVentanaImpresionMasivaEtiquetas(pscConnection, sSucursal, ulUsuario);
                    break;

                case "mMaestrosG_Etiquetas":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptEtiquetas", sUser);
                    // The labels report gets the user object but no branch code.
                    formulario = new frmRptEtiquetas(pscConnection, ulUsuario);
                    break;

                case "mMaestrosG_ConsultaProducto":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmConsultaProducto", sUser);
                    // Opened from the menu as a cash sale look-up. Disposing it closes the
                    // connection it was given, so it gets one of its own.
                    PgSqlConnection cnPropia = Program.Conectar();
                    // Opened before the form is built, so the look-up receives a live connection.
                    // If Open throws, no form is created. The permission check above still ran on
                    // the shared connection.
                    cnPropia.Open();
                    formulario = new frmConsultaProducto(cnPropia, sSucursal, Tools.TipoFacturacion.Contado, ulUsuario);
                    break;

                case "mMaestrosG_CambioMonedaFamilia":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoFamiliaCambioMoneda", sUser);
                    // The currency-change and origins screens always get pscConnection and take no
                    // branch code.
                    formulario = new frmMantenimientoFamiliaCambioMoneda(pscConnection);
                    break;

                case "mMaestrosG_Origenes":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoOrigenesProducto", sUser);
                    formulario = new frmMantenimientoOrigenesProducto(pscConnection);
                    break;

                case "mMaestrosG_Ciudades":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoCiudad", sUser);
                    // Cities, branches and suppliers return to the open-or-string choice, each
                    // with no branch code.
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmMantenimientoCiudad(pscConnection);
                    }
                    else
                    {
                        formulario = new frmMantenimientoCiudad(sConnectionString);
                    }
                    break;

                case "mMaestrosG_Sucursales":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoSucursales", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmMantenimientoSucursales(pscConnection);
                    }
                    else
                    {
                        formulario = new frmMantenimientoSucursales(sConnectionString);
                    }
                    break;

                case "mMaestrosG_Proveedores":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoProveedor", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmMantenimientoProveedor(pscConnection);
                    }
                    else
                    {
                        formulario = new frmMantenimientoProveedor(sConnectionString);
                    }
                    break;
            }

            // Reached for every key, with formulario either set by one case or still null.
            LoadForm(mdiParent, formulario);
        }
    }
}
