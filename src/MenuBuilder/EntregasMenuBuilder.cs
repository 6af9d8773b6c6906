// Main window menu "Entregas": the spare-parts delivery module, the earlier delivery window and the workshop cart dispatch/receipt.
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Core.MenuBuilder;
using Galnelin.Core.Users_Login;
using Galnelin.Bodega.Entregas;
using Galnelin.Bodega.Entregas.Entregas_V2.Pantallas;
using Galnelin.WorkShop.EntregasCarretilla;
using Infragistics.Win.UltraWinToolbars;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.MenuBuilder
{
    /// <summary>
    /// Adds the "Entregas" popup menu, which holds a nested Taller submenu, to the shared toolbar
    /// manager. When one of its items is clicked, it opens the delivery or cart screen inside
    /// mdiParent.
    /// </summary>
    public class EntregasMenuBuilder : AMenuBuilder
    {
        private Form mdiParent;
        private string sSucursal;
        /// <summary>
        /// Logged-in user object, passed to every screen of this menu. sUser is used only for the
        /// permission checks.
        /// </summary>
        private UsersLogin ulUsuario;

        /// <summary>
        /// pscConnection, sConnectionString and sUser are inherited fields set here. The click
        /// handler reads pscConnection and sUser in every case.
        /// </summary>
        public EntregasMenuBuilder(PgSqlConnection cn, string cnString, string user, string sucursal, UsersLogin ul, Form mdiParent)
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
            var itemModulo = BuildItem("Módulo de Entrega de Repuestos", "mEntregas_ModuloEntregaRepuestos");
            var itemEntregas = BuildItem("Entregas (ventana anterior)", "mEntregas_Entregas");
            var itemDespacho = BuildItem("Despacho de Carretilla", "mEntregas_DespachoCarretilla");
            var itemRecibo = BuildItem("Recibo de Carretilla", "mEntregas_ReciboCarretilla");
            // Taller holds the two cart items and sits inside Entregas. As with every BuildSubMenu
            // call, the key comes before the caption.
            var itemTaller = BuildSubMenu("mEntregas_Taller", "Taller");

            var itemMenuEntregas = BuildSubMenu("mEntregas", "Entregas");

            manager.Tools.AddRange(new[] { itemMenuEntregas });
            // All five tools, the Taller submenu included, are registered in the manager before
            // any menu is filled with them.
            manager.Tools.AddRange(new ToolBase[] { itemModulo, itemEntregas, itemTaller, itemDespacho, itemRecibo });
            // Taller gets its items before Entregas lists Taller, so the outer menu nests an
            // already filled submenu.
            itemTaller.Tools.AddRange(new ToolBase[] { itemDespacho, itemRecibo });
            itemMenuEntregas.Tools.AddRange(new ToolBase[] { itemModulo, itemEntregas, itemTaller });

            toolbar.Tools.AddRange(new[] { itemMenuEntregas });
            // One subscription per Build call; building twice on one manager would run the handler
            // twice per click.
            manager.ToolClick += toolbarManager_ToolClick;
        }

        private void toolbarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            Form formulario = null;

            // Keys of the other menus leave formulario null, which LoadForm ignores.
            switch (e.Tool.Key)
            {
                case "mEntregas_ModuloEntregaRepuestos":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmModuloEntregaRepuestos", sUser);
                    // The module closes the connection it is given when it closes, so it gets one
                    // of its own.
                    PgSqlConnection cnPropia = Program.Conectar();
                    // Opened before the form is built, so the module receives a live connection.
                    // If Open throws, no form is created and the shared connection is not
                    // involved.
                    cnPropia.Open();
                    formulario = new frmModuloEntregaRepuestos(cnPropia, sSucursal, ulUsuario);
                    break;

                case "mEntregas_Entregas":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmEntregas", sUser);
                    // The constructor itself decides whether the window may open, so the flag is
                    // read only after construction returns.
                    frmEntregas entregas = new frmEntregas(pscConnection, sSucursal, ulUsuario);
                    // The window cannot refuse to open by itself: it only raises this flag (after
                    // telling the user why).
                    if (entregas.V_DeshabilitarVentana)
                    {
                        // The refused window is never shown, so it is released here and formulario
                        // stays null.
                        entregas.Dispose();
                    }
                    else
                    {
                        formulario = entregas;
                    }
                    break;

                case "mEntregas_DespachoCarretilla":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmDespachoCarretilla", sUser);
                    // Both cart screens share pscConnection with the rest of the menu and get the
                    // branch and the user object.
                    formulario = new frmDespachoCarretilla(pscConnection, sSucursal, ulUsuario);
                    break;

                case "mEntregas_ReciboCarretilla":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmReciboCarretilla", sUser);
                    formulario = new frmReciboCarretilla(pscConnection, sSucursal, ulUsuario);
                    break;
            }

            LoadForm(mdiParent, formulario);
        }
    }
}
