// Main window menu "Inventario": adjustments, outgoing stock, stock takes and their reports.
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Core.MenuBuilder;
using Galnelin.Core.Users_Login;
using Infragistics.Win.UltraWinToolbars;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.MenuBuilder
{
    /// <summary>
    /// Adds the "Inventario" popup menu to the shared toolbar manager and opens the chosen screen
    /// inside mdiParent. The menu holds Ajustes, Salidas, Toma de Inventario and Reportes submenus.
    /// Most cases pass the shared connection when it is open and fall back to the connection string
    /// otherwise. After the switch, a screen that disposed itself during construction is dropped
    /// before LoadForm.
    /// </summary>
    public class InventarioMenuBuilder : AMenuBuilder
    {
        private Form mdiParent;
        private string sSucursal;
        /// <summary>
        /// Logged-in user object; only the Kardex report takes it.
        /// </summary>
        private UsersLogin ulUsuario;

        /// <summary>
        /// Fills the inherited pscConnection, sConnectionString and sUser. Here sConnectionString
        /// matters, because it is the fallback for most cases whenever the shared connection is not
        /// open.
        /// </summary>
        public InventarioMenuBuilder(PgSqlConnection cn, string cnString, string user, string sucursal, UsersLogin ul, Form mdiParent)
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
            var itemAjustes = BuildItem("Ajustes", "mInventario_Ajustes");
            var itemAjustesP = BuildItem("Ajustes Pro Forma", "mInventario_AjustesP");
            var itemModificarAjustes = BuildItem("Modificar Ajustes", "mInventario_ModificarAjustes");
            // Submenus are built with the key first and the caption second, the reverse of
            // BuildItem.
            var itemMenuAjustes = BuildSubMenu("mInventario_MenuAjustes", "Ajustes");

            var itemSalidas = BuildItem("Salidas", "mInventario_Salidas");
            var itemModificarSalidas = BuildItem("Modificar Salidas", "mInventario_ModificarSalidas");
            var itemMenuSalidas = BuildSubMenu("mInventario_MenuSalidas", "Salidas");

            var itemCrearToma = BuildItem("Crear Toma de Inventario", "mInventario_CrearToma");
            var itemToma = BuildItem("Toma de Inventario", "mInventario_Toma");
            var itemRechequeo = BuildItem("Rechequeo de Toma", "mInventario_Rechequeo");
            // Toma and Rechequeo open the same screen class; the handler tells them apart only by
            // the mode it passes.
            var itemMenuToma = BuildSubMenu("mInventario_MenuToma", "Toma de Inventario");

            var itemRptAjustes = BuildItem("Ajuste", "mInventario_RptAjustes");
            var itemRptAjustesP = BuildItem("Ajuste Pro Forma", "mInventario_RptAjustesP");
            var itemRptConsolidado = BuildItem("Ajustes Pro Forma Consolidado", "mInventario_RptAjustesPConsolidado");
            var itemRptSalidas = BuildItem("Salidas", "mInventario_RptSalidas");
            var itemRptToma = BuildItem("Toma de Inventario", "mInventario_RptToma");
            var itemRptTomaAjustes = BuildItem("Toma vs Ajustes Pro Forma", "mInventario_RptTomaAjustesP");
            var itemRptKardex = BuildItem("Hoja Kardex", "mInventario_RptHojaKardex");
            var itemReportes = BuildSubMenu("mInventario_Reportes", "Reportes");

            var itemInventario = BuildSubMenu("mInventario", "Inventario");

            // Registration order: the top menu, then the four submenus, then the eight working
            // items and the seven reports. Every tool is in the manager before the fill-ins below
            // refer to it.
            manager.Tools.AddRange(new[] { itemInventario });
            manager.Tools.AddRange(new ToolBase[] { itemMenuAjustes, itemMenuSalidas, itemMenuToma, itemReportes });
            manager.Tools.AddRange(new ToolBase[] { itemAjustes, itemAjustesP, itemModificarAjustes, itemSalidas, itemModificarSalidas, itemCrearToma, itemToma, itemRechequeo });
            manager.Tools.AddRange(new ToolBase[] { itemRptAjustes, itemRptAjustesP, itemRptConsolidado, itemRptSalidas, itemRptToma, itemRptTomaAjustes, itemRptKardex });

            // Each submenu is filled before itemInventario lists the submenus, so the outer menu
            // nests already filled ones.
            itemMenuAjustes.Tools.AddRange(new ToolBase[] { itemAjustes, itemAjustesP, itemModificarAjustes });
            itemMenuSalidas.Tools.AddRange(new ToolBase[] { itemSalidas, itemModificarSalidas });
            itemMenuToma.Tools.AddRange(new ToolBase[] { itemCrearToma, itemToma, itemRechequeo });
            itemReportes.Tools.AddRange(new ToolBase[] { itemRptAjustes, itemRptAjustesP, itemRptConsolidado, itemRptSalidas, itemRptToma, itemRptTomaAjustes, itemRptKardex });
            itemInventario.Tools.AddRange(new ToolBase[] { itemMenuAjustes, itemMenuSalidas, itemMenuToma, itemReportes });

            // Only the top menu goes on the toolbar; everything else is reached through it.
            toolbar.Tools.AddRange(new[] { itemInventario });
            // One subscription per Build call; building twice would run the handler twice for
            // every click.
            manager.ToolClick += toolbarManager_ToolClick;
        }

        /// <summary>
        /// Runs for every click in the manager. A matching case checks the user against the
        /// screen's class name and builds the screen. The disposed-screen filter and LoadForm then
        /// run for every key.
        /// </summary>
        private void toolbarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            Form formulario = null;

            // Keys of the other menus leave formulario null, which LoadForm ignores.
            switch (e.Tool.Key)
            {
                case "mInventario_Ajustes":
                    // The permission check always goes through pscConnection, whether or not the
                    // screen ends up with the connection string.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmIngresoAjustes", sUser);
                    // The shared connection is passed only when its State prints exactly "Open".
                    // Closed, Broken, Connecting, or a combined state such as "Open, Executing"
                    // takes the else branch, which gives the screen sConnectionString instead.
                    if (pscConnection.State.ToString() == "Open")
                    {
                        // Both constructors take the branch code as their second argument, so the
                        // branch is the same whichever connection is used.
                        formulario = new frmIngresoAjustes(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmIngresoAjustes(sConnectionString, sSucursal);
                    }
                    break;

                case "mInventario_AjustesP":
                    // Same choice as Ajustes; the pro forma entry has its own screen class and its
                    // own permission name.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmIngresoAjustesP", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmIngresoAjustesP(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmIngresoAjustesP(sConnectionString, sSucursal);
                    }
                    break;

                case "mInventario_ModificarAjustes":
                    // Editing existing adjustments follows the same open-or-string choice and also
                    // receives the branch.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmModificacionAjustes", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmModificacionAjustes(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmModificacionAjustes(sConnectionString, sSucursal);
                    }
                    break;

                case "mInventario_Salidas":
                    // The outgoing-stock entry and edit screens follow the same pattern, with the
                    // branch as the second argument.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmIngresoSalidas", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmIngresoSalidas(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmIngresoSalidas(sConnectionString, sSucursal);
                    }
                    break;

                case "mInventario_ModificarSalidas":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmModificacionSalidas", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmModificacionSalidas(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmModificacionSalidas(sConnectionString, sSucursal);
                    }
                    break;

                case "mInventario_CrearToma":
                    // Creating a stock take also chooses between the open connection and the
                    // string, with the branch passed either way.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmCrearTomaInventario", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmCrearTomaInventario(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmCrearTomaInventario(sConnectionString, sSucursal);
                    }
                    break;

                case "mInventario_Toma":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoTomaInventario", sUser);
                    // No state check here: the screen always gets pscConnection, plus the branch
                    // and the mode value.
                    formulario = new frmMantenimientoTomaInventario(pscConnection, sSucursal, frmMantenimientoTomaInventario.Modo_Ventana.Mantenimiento_Toma_Inventario);
                    break;

                case "mInventario_Rechequeo":
                    // Same permission name as Toma, so the check receives identical arguments for
                    // both items; only the mode value differs.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoTomaInventario", sUser);
                    formulario = new frmMantenimientoTomaInventario(pscConnection, sSucursal, frmMantenimientoTomaInventario.Modo_Ventana.Mantenimiento_Rechequeo);
                    break;

                case "mInventario_RptAjustes":
                    // The adjustment reports keep the open-or-string choice and receive the branch
                    // code.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptAjustes", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmRptAjustes(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmRptAjustes(sConnectionString, sSucursal);
                    }
                    break;

                case "mInventario_RptAjustesP":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptAjustesP", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmRptAjustesP(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmRptAjustesP(sConnectionString, sSucursal);
                    }
                    break;

                case "mInventario_RptAjustesPConsolidado":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptAjustesPConsolidado", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmRptAjustesPConsolidado(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmRptAjustesPConsolidado(sConnectionString, sSucursal);
                    }
                    break;

                case "mInventario_RptSalidas":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptSalidas", sUser);
                    // The Salidas, Toma and Toma-versus-pro-forma reports get only a connection or
                    // a connection string, with no branch argument.
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmRptSalidas(pscConnection);
                    }
                    else
                    {
                        formulario = new frmRptSalidas(sConnectionString);
                    }
                    break;

                case "mInventario_RptToma":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptTomaInventario", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmRptTomaInventario(pscConnection);
                    }
                    else
                    {
                        formulario = new frmRptTomaInventario(sConnectionString);
                    }
                    break;

                case "mInventario_RptTomaAjustesP":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptTomaInventariosAjustesP", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmRptTomaInventariosAjustesP(pscConnection);
                    }
                    else
                    {
                        formulario = new frmRptTomaInventariosAjustesP(sConnectionString);
                    }
                    break;

                case "mInventario_RptHojaKardex":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptHojaKardex", sUser);
                    // Kardex always gets the shared connection, with no state check, and the user
                    // object instead of the branch code.
                    formulario = new frmRptHojaKardex(pscConnection, ulUsuario);
                    break;
            }

            // frmIngresoAjustes refuses in its constructor (a branch it cannot load), after telling
            // the user why, by closing itself; a closed screen is not shown.
            if (formulario != null && formulario.IsDisposed)
            {
                // The form is already disposed, so dropping the reference is all that is needed.
                formulario = null;
            }

            // LoadForm only ever receives a live form or null from this handler.
            LoadForm(mdiParent, formulario);
        }
    }
}
