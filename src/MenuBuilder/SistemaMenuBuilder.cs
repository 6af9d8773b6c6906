// Main window menu "Sistema": user maintenance.
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Core.MenuBuilder;
using Infragistics.Win.UltraWinToolbars;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.MenuBuilder
{
    /// <summary>
    /// Adds a Sistema menu with a single Usuarios entry and opens user maintenance when it is
    /// clicked.
    /// </summary>
    public class SistemaMenuBuilder : AMenuBuilder
    {
        private Form mdiParent;

        /// <summary>
        /// No branch is taken here: the user maintenance screen is built without one.
        /// </summary>
        public SistemaMenuBuilder(PgSqlConnection cn, string cnString, string user, Form mdiParent)
            : base()
        {
            this.pscConnection = cn;
            this.mdiParent = mdiParent;
            this.sConnectionString = cnString;
            this.sUser = user;
        }

        public override void Build(UltraToolbarsManager manager, UltraToolbar toolbar)
        {
            var itemUsuarios = BuildItem("Usuarios", "mSistema_Usuarios");

            var itemSistema = BuildSubMenu("mSistema", "Sistema");

            // Submenu and item are registered in the manager before the item is put in the
            // submenu.
            manager.Tools.AddRange(new[] { itemSistema });
            manager.Tools.AddRange(new ToolBase[] { itemUsuarios });
            itemSistema.Tools.AddRange(new ToolBase[] { itemUsuarios });

            toolbar.Tools.AddRange(new[] { itemSistema });
            // The handler sees clicks from every menu of this manager.
            manager.ToolClick += toolbarManager_ToolClick;
        }

        private void toolbarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            Form formulario = null;

            // Keys of the other menus leave formulario null, which LoadForm ignores.
            switch (e.Tool.Key)
            {
                case "mSistema_Usuarios":
                    // Checked under the screen name frmMantenimientoUsuarios for sUser before the
                    // screen is created.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMantenimientoUsuarios", sUser);
                    // Reuses the shared connection only when its state name is Open; otherwise the
                    // screen gets the connection string.
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmMantenimientoUsuarios(pscConnection);
                    }
                    else
                    {
                        formulario = new frmMantenimientoUsuarios(sConnectionString);
                    }
                    break;
            }

            LoadForm(mdiParent, formulario);
        }
    }
}
