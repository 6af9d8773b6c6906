// Main window menu "Aportaciones": registering contribution files and working the contributions.
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Core.MenuBuilder;
using Galnelin.Core.Users_Login;
using Galnelin.Bodega.ModuloAportaciones;
using Galnelin.Bodega.V2.Busqueda.Aportaciones_Manuales;
using Infragistics.Win.UltraWinToolbars;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.MenuBuilder
{
    /// <summary>
    /// Adds an Aportaciones submenu with two entries to the toolbar and opens the matching screen
    /// when one is clicked. The constructor only stores what the screens need. Build registers the
    /// tools and subscribes toolbarManager_ToolClick. For either key, that handler calls
    /// ValidarUsuario with the screen's class name, builds the screen on the shared pscConnection
    /// and hands it to LoadForm together with mdiParent.
    /// </summary>
    public class AportacionesMenuBuilder : AMenuBuilder
    {
        /// <summary>
        /// Passed to LoadForm with every screen this menu builds.
        /// </summary>
        private Form mdiParent;
        private string sSucursal;
        private UsersLogin ulUsuario;

        public AportacionesMenuBuilder(PgSqlConnection cn, string cnString, string user, string sucursal, UsersLogin ul, Form mdiParent)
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
            var itemRegistro = BuildItem("Registro de Aportaciones (archivos)", "mAportaciones_Registro");
            var itemTrabajar = BuildItem("Trabajar Aportaciones", "mAportaciones_Trabajar");

            var itemAportaciones = BuildSubMenu("mAportaciones", "Aportaciones");

            // The submenu and both items go into manager.Tools first; only after that are the
            // items attached to the submenu and the submenu to the toolbar.
            manager.Tools.AddRange(new[] { itemAportaciones });
            manager.Tools.AddRange(new ToolBase[] { itemRegistro, itemTrabajar });
            itemAportaciones.Tools.AddRange(new ToolBase[] { itemRegistro, itemTrabajar });

            toolbar.Tools.AddRange(new[] { itemAportaciones });
            // Each Build call adds one more handler, so a second Build on the same manager would
            // run the handler twice per click.
            manager.ToolClick += toolbarManager_ToolClick;
        }

        private void toolbarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            Form formulario = null;

            // Keys of the other menus leave formulario null, which LoadForm ignores.
            switch (e.Tool.Key)
            {
                case "mAportaciones_Registro":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRegistroDeAportaciones", sUser);
                    // Both screens get the shared connection without any check of its state.
                    formulario = new frmRegistroDeAportaciones(pscConnection, sSucursal, ulUsuario);
                    break;

                case "mAportaciones_Trabajar":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmTrabajarAportaciones", sUser);
                    formulario = new frmTrabajarAportaciones(pscConnection, ulUsuario);
                    break;
            }

            LoadForm(mdiParent, formulario);
        }
    }
}
