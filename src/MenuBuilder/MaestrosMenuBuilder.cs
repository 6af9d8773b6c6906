/*
 * Builds the "Maestros Generados" drop-down on an Infragistics toolbar and opens the matching
 * maintenance form when one of its items is clicked. The constructor stores the connection,
 * connection string, user, branch, login object and MDI parent. Build creates the button tools,
 * nests them in two popups, puts the top popup on the toolbar and subscribes to the manager's
 * ToolClick. The click handler maps the tool key to a form, passes that form's class name and the
 * user to ValidarUsuario, chooses the open connection or the connection string, and hands the form
 * to LoadForm.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Core.MenuBuilder;
using Galnelin.Core.Users_Login;
using Infragistics.Win.UltraWinToolbars;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.MenuBuilder
{
    public class MaestrosMenuBuilder : AMenuBuilder
    {
        /// <summary>
        /// MDI container that every form opened from this menu is loaded into.
        /// </summary>
        private Form mdiParent;
        /// <summary>
        /// Branch code, passed only to the location form and the per-branch items form.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// Login object, passed only to the product form.
        /// </summary>
        private UsersLogin ulUsuario;

        /// <summary>
        /// pscConnection, sConnectionString and sUser are not declared in this class, so they come
        /// from AMenuBuilder; they are set here because the click handler reads them later.
        /// </summary>
        public MaestrosMenuBuilder(PgSqlConnection cn, string cnString, string user, string sucursal, UsersLogin ul, Form mdiParent)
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
            // BuildItem takes the caption first and the key second, while BuildSubMenu takes the
            // key first; the keys are what the ToolClick switch matches, so a renamed key needs
            // its case renamed too.
            var itemCodigo = BuildItem("Código", "mMaestros_Codigo");
            var itemCambioC = BuildItem("Cambio de Cantidad", "mMaestros_CambioCantidad");
            var itemUbicacion = BuildItem("Modificar Ubicación de Productos", "mMaestros_ModificarUbicacion");
            var itemFamilia = BuildItem("Familia", "mmMaestros_Familia");
            var itemInventario = BuildItem("Inventario", "mMaestros_Inventario");
            // itemproductos (the "Producto" button) and itemProductos (the "Productos" popup)
            // differ only in letter case.
            var itemproductos = BuildItem("Producto", "mMaestros_Producto");

            var itemProductos = BuildSubMenu("mProductos", "Productos");
            manager.Tools.AddRange(new ToolBase[] { itemCodigo, itemCambioC, itemUbicacion, itemFamilia, itemInventario, itemproductos });


            var itemCliente = BuildItem("Mantenimiento de Clientes", "mmMaestros_Clientes");
            var itemMonedas = BuildItem("Monedas", "mmMaestros_Monedas");
            var itemAlertas = BuildItem("Mantenimiento de Inventario", "mmMaestros_Inventario");
            var itemConsulta = BuildItem("Clave de Costo", "mmMaestros_ClaveCostos");

            var itemMaestros = BuildSubMenu("mmMaestros", "Maestros Generados");

            manager.Tools.AddRange(new[] { itemMaestros });

            // Every item is added to manager.Tools before a popup lists it, because a popup's
            // entries refer to root tools in the manager by key.
            manager.Tools.AddRange(new ToolBase[] { itemCliente, itemMonedas, itemAlertas, itemConsulta, itemProductos });
            itemProductos.Tools.AddRange(new ToolBase[] { itemCodigo, itemCambioC, itemUbicacion, itemFamilia, itemInventario, itemproductos });
            // Resulting nesting: Maestros Generados holds four buttons and the Productos popup,
            // which holds six product buttons.
            itemMaestros.Tools.AddRange(new ToolBase[] { itemCliente, itemMonedas, itemAlertas, itemConsulta, itemProductos });

            // Only the top popup sits on the toolbar itself; everything else is reached through
            // it.
            toolbar.Tools.AddRange(new[] { itemMaestros });
            // The manager raises ToolClick for every tool it owns, not only the ones built here.
            manager.ToolClick += toolbarManager_ToolClick;
        }

        private void toolbarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Stays null when no case matches the key.
            Form formulario = null;

            // "Mantenimiento de Clientes" has no screen (no customer form exists in the module), so
            // it and the keys of the other menus leave formulario null when it reaches LoadForm.
            switch (e.Tool.Key)
            {
                case "mMaestros_Codigo":
                    // The return value of ValidarUsuario is not used; it is called with the form's
                    // class name before the form is constructed.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoCodigo", sUser);
                    // ConnectionState is a flags enum, so a busy connection such as Open plus
                    // Executing prints as "Open, Executing", fails this comparison and takes the
                    // connection-string overload. The same holds for Closed or Broken.
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmMantenimientoCodigo(pscConnection);
                    }
                    else
                    {
                        formulario = new frmMantenimientoCodigo(sConnectionString);
                    }
                    break;

                case "mMaestros_CambioCantidad":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmConsultaCantidadProducto", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmConsultaCantidadProducto(pscConnection);
                    }
                    else
                    {
                        formulario = new frmConsultaCantidadProducto(sConnectionString);
                    }
                    break;

                // frmMantenimientoUbicacion (caption "Mantenimiento Inventario") edits a product's
                // warehouse and shelf, so both items open it.
                case "mMaestros_ModificarUbicacion":
                case "mmMaestros_Inventario":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoUbicacion", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        // Besides the connection, the location form also receives the branch and
                        // the user name.
                        formulario = new frmMantenimientoUbicacion(pscConnection, sSucursal, sUser);
                    }
                    else
                    {
                        formulario = new frmMantenimientoUbicacion(sConnectionString, sSucursal, sUser);
                    }
                    break;

                case "mmMaestros_Familia":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoFamilia", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmMantenimientoFamilia(pscConnection);
                    }
                    else
                    {
                        formulario = new frmMantenimientoFamilia(sConnectionString);
                    }
                    break;

                // The closest screen to "Inventario": a product's inventory row in this branch.
                case "mMaestros_Inventario":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoItemsSucursal", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        // The branch code limits this form to the inventory rows of that branch.
                        formulario = new frmMantenimientoItemsSucursal(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmMantenimientoItemsSucursal(sConnectionString, sSucursal);
                    }
                    break;


                case "mMaestros_Producto":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoProductos", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        // This is the only form that receives the UsersLogin object.
                        formulario = new frmMantenimientoProductos(pscConnection, sUser, ulUsuario);
                    }
                    else
                    {
                        formulario = new frmMantenimientoProductos(sConnectionString, sUser, ulUsuario);
                    }
                    break;

                case "mmMaestros_ClaveCostos":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmClaveCosto", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmClaveCosto(pscConnection);
                    }
                    else
                    {
                        formulario = new frmClaveCosto(sConnectionString);
                    }
                    break;

                case "mmMaestros_Monedas":

                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoMonedas", sUser);

                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmMantenimientoMonedas(pscConnection);
                    }
                    else
                    {
                        formulario = new frmMantenimientoMonedas(sConnectionString);
                    }
                    break;
            }

            // Runs for every click, including keys left unmatched, in which case formulario is
            // still null.
            LoadForm(mdiParent, formulario);
        }
    }
}
