// Main window menu "Requisiciones": entering, creating, maintaining, closing and consulting requisitions.
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Core.MenuBuilder;
using Galnelin.Core.Users_Login;
using Galnelin.Bodega.V2.Compra.Pantallas;
using Galnelin.Bodega.EstadisticasRequisiciones;
using Infragistics.Win.UltraWinToolbars;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.MenuBuilder
{
    /// <summary>
    /// Adds the Requisiciones menu to the main toolbar and, on a click, builds the matching screen
    /// and hands it to LoadForm as a child of mdiParent.
    /// </summary>
    public class RequisicionesMenuBuilder : AMenuBuilder
    {
        /// <summary>
        /// Parent form that LoadForm receives with each screen opened from this menu.
        /// </summary>
        private Form mdiParent;
        /// <summary>
        /// Branch passed to every screen of this menu.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// Logged-in user, passed only to the screens whose constructors take it: entry,
        /// per-product look-up and restocking report.
        /// </summary>
        private UsersLogin ulUsuario;

        /// <summary>
        /// Sets the connection, connection string and user held by AMenuBuilder along with this
        /// menu's own fields; nothing is opened or queried here.
        /// </summary>
        public RequisicionesMenuBuilder(PgSqlConnection cn, string cnString, string user, string sucursal, UsersLogin ul, Form mdiParent)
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
            var itemIngreso = BuildItem("Ingreso de Requisiciones", "mRequisiciones_Ingreso");
            var itemCrear = BuildItem("Crear Requisición", "mRequisiciones_Crear");
            var itemNueva = BuildItem("Nueva Requisición (V2)", "mRequisiciones_Nueva");
            var itemPorProducto = BuildItem("Requisición por Producto", "mRequisiciones_PorProducto");
            var itemMantenimiento = BuildItem("Mantenimiento de Requisición", "mRequisiciones_Mantenimiento");
            var itemCerrar = BuildItem("Cerrar Requisiciones", "mRequisiciones_Cerrar");
            var itemConsulta = BuildItem("Consulta de Requisiciones", "mRequisiciones_Consulta");
            var itemResurtido = BuildItem("Requisición de Resurtido", "mRequisiciones_Resurtido");
            var itemEstadisticas = BuildItem("Estadísticas según Requisiciones", "mRequisiciones_Estadisticas");

            var itemRequisiciones = BuildSubMenu("mRequisiciones", "Requisiciones");

            // Tools must be in the manager's Tools collection before a popup can hold them, so the
            // submenu and then its nine items are registered here first.
            manager.Tools.AddRange(new[] { itemRequisiciones });
            manager.Tools.AddRange(new ToolBase[] { itemIngreso, itemCrear, itemNueva, itemPorProducto, itemMantenimiento, itemCerrar, itemConsulta, itemResurtido, itemEstadisticas });
            // Same nine items in the same order, which sets the order they show in the popup.
            itemRequisiciones.Tools.AddRange(new ToolBase[] { itemIngreso, itemCrear, itemNueva, itemPorProducto, itemMantenimiento, itemCerrar, itemConsulta, itemResurtido, itemEstadisticas });

            // Only the submenu goes on the toolbar; its items show inside it.
            toolbar.Tools.AddRange(new[] { itemRequisiciones });
            // ToolClick fires for every tool of the manager, including other menus' tools, and
            // each Build call adds one more subscription.
            manager.ToolClick += toolbarManager_ToolClick;
        }

        private void toolbarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            Form formulario = null;

            // Keys of the other menus leave formulario null, which LoadForm ignores.
            switch (e.Tool.Key)
            {
                case "mRequisiciones_Ingreso":
                    // Checked under the screen's name and sUser before any screen is built; the
                    // call's outcome is not read here.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmIngresoRequisiciones", sUser);
                    // Its inventory panel (cConsultaProducto_Inventario) closes the connection it
                    // was given when the screen closes, so the screen gets one of its own.
                    PgSqlConnection cnPropia = Program.Conectar();
                    // Opened before it is handed over, so this screen never touches the shared
                    // pscConnection.
                    cnPropia.Open();
                    formulario = new frmIngresoRequisiciones(cnPropia, sSucursal, sUser, ulUsuario);
                    break;

                case "mRequisiciones_Crear":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmCrearRequisicion", sUser);
                    // The state enum is compared by name: only Open reuses the shared connection,
                    // and any other state, e.g. Closed or Broken, gives the screen the connection
                    // string instead.
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmCrearRequisicion(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmCrearRequisicion(sConnectionString, sSucursal);
                    }
                    break;

                case "mRequisiciones_Nueva":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmNuevaRequisicion", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmNuevaRequisicion(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmNuevaRequisicion(sConnectionString, sSucursal);
                    }
                    break;

                case "mRequisiciones_PorProducto":
                    // Access is checked under the purchase look-up's screen name, since that
                    // screen is the one opened.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmConsultaCompra", sUser);
                    // Option 1 opens the purchase look-up in requisition mode.
                    formulario = new frmConsultaCompra(pscConnection, sSucursal, 1, ulUsuario);
                    break;

                case "mRequisiciones_Mantenimiento":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoRequisicion", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmMantenimientoRequisicion(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmMantenimientoRequisicion(sConnectionString, sSucursal);
                    }
                    break;

                case "mRequisiciones_Cerrar":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmCerrarRequisicion", sUser);
                    // From here down the screens always get pscConnection, whatever its state;
                    // they have no connection-string branch.
                    formulario = new frmCerrarRequisicion(pscConnection, sSucursal);
                    break;

                case "mRequisiciones_Consulta":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmConsultaRequisiciones", sUser);
                    formulario = new frmConsultaRequisiciones(pscConnection, sSucursal);
                    break;

                case "mRequisiciones_Resurtido":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmResurtidoProductoReport", sUser);
                    formulario = new frmResurtidoProductoReport(pscConnection, sSucursal, ulUsuario);
                    break;

                case "mRequisiciones_Estadisticas":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmEstadisticasSegunRequisiciones", sUser);
                    formulario = new frmEstadisticasSegunRequisiciones(pscConnection, sSucursal);
                    break;
            }

            // Called once per click, with mdiParent as the owning window.
            LoadForm(mdiParent, formulario);
        }
    }
}
