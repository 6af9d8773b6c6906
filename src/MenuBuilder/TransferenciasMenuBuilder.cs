// Main window menu "Transferencias": transfers out and in, pro-forma transfers, shortages and transfer reports.
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Core.MenuBuilder;
using Galnelin.Bodega.V2.Forms;
using Infragistics.Win.UltraWinToolbars;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.MenuBuilder
{
    /// <summary>
    /// Adds the Transferencias menu, with nine screens and a nested Reportes submenu of four
    /// reports, and opens the clicked one through LoadForm; screens that already closed themselves
    /// are dropped first.
    /// </summary>
    public class TransferenciasMenuBuilder : AMenuBuilder
    {
        /// <summary>
        /// Owning window passed to LoadForm for each screen.
        /// </summary>
        private Form mdiParent;
        /// <summary>
        /// Branch passed to all screens that take one; the unresolved-transfers and shortages
        /// reports do not take it.
        /// </summary>
        private string sSucursal;

        /// <summary>
        /// Stores the shared connection, connection string and user in AMenuBuilder's fields; the
        /// branch and parent stay here.
        /// </summary>
        public TransferenciasMenuBuilder(PgSqlConnection cn, string cnString, string user, string sucursal, Form mdiParent)
            : base()
        {
            this.pscConnection = cn;
            this.mdiParent = mdiParent;
            this.sConnectionString = cnString;
            this.sUser = user;
            this.sSucursal = sucursal;
        }

        public override void Build(UltraToolbarsManager manager, UltraToolbar toolbar)
        {
            // Nine entries of the main popup, in the order they are shown.
            var itemSalida = BuildItem("Transferencia - Salida", "mTransferencias_Salida");
            var itemEntrada = BuildItem("Transferencia - Entrada", "mTransferencias_Entrada");
            // Same caption as itemRptProForma; the two differ only by key and by the menu level
            // they sit in.
            var itemProForma = BuildItem("Transferencia Pro Forma", "mTransferencias_ProForma");
            var itemResurtido = BuildItem("Transferencia Pro Forma por Resurtido", "mTransferencias_Resurtido");
            var itemSubTransferencia = BuildItem("Sub-Transferencia Pro Forma", "mTransferencias_SubTransferencia");
            var itemModificacion = BuildItem("Modificar Transferencia", "mTransferencias_Modificacion");
            var itemModificar = BuildItem("Modificar Transferencia (Salida y Entrada)", "mTransferencias_Modificar");
            var itemEtiquetas = BuildItem("Etiquetas de Cajas de Transferencia", "mTransferencias_EtiquetasCajas");
            // Shares its caption with itemRptFaltantes; clicks are told apart by key, so one opens
            // the entry screen and the other the report.
            var itemFaltantes = BuildItem("Faltantes de Enviar", "mTransferencias_Faltantes");

            // Four reports, shown under the nested Reportes submenu.
            var itemRptTransferencias = BuildItem("Transferencia", "mTransferencias_RptTransferencias");
            var itemRptProForma = BuildItem("Transferencia Pro Forma", "mTransferencias_RptProForma");
            var itemRptResolver = BuildItem("Transferencias no Resueltas", "mTransferencias_RptResolver");
            var itemRptFaltantes = BuildItem("Faltantes de Enviar", "mTransferencias_RptFaltantesEnviar");
            // Reportes is itself a submenu and is nested inside Transferencias as its last entry.
            var itemReportes = BuildSubMenu("mTransferencias_Reportes", "Reportes");

            var itemTransferencias = BuildSubMenu("mTransferencias", "Transferencias");

            manager.Tools.AddRange(new[] { itemTransferencias });
            // Every tool, including the nested submenu and its four report items, has to be in the
            // manager's Tools collection before a popup can hold it.
            manager.Tools.AddRange(new ToolBase[] { itemSalida, itemEntrada, itemProForma, itemResurtido, itemSubTransferencia, itemModificacion, itemModificar, itemEtiquetas, itemFaltantes, itemReportes });
            manager.Tools.AddRange(new ToolBase[] { itemRptTransferencias, itemRptProForma, itemRptResolver, itemRptFaltantes });
            // Fills Reportes with the four reports in display order.
            itemReportes.Tools.AddRange(new ToolBase[] { itemRptTransferencias, itemRptProForma, itemRptResolver, itemRptFaltantes });
            // itemReportes is last here, so Reportes shows at the bottom of the Transferencias
            // popup.
            itemTransferencias.Tools.AddRange(new ToolBase[] { itemSalida, itemEntrada, itemProForma, itemResurtido, itemSubTransferencia, itemModificacion, itemModificar, itemEtiquetas, itemFaltantes, itemReportes });

            toolbar.Tools.AddRange(new[] { itemTransferencias });
            // Subscribed to the manager-wide event, so the handler also receives clicks meant for
            // other menus.
            manager.ToolClick += toolbarManager_ToolClick;
        }

        private void toolbarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            Form formulario = null;

            // Keys of the other menus leave formulario null, which LoadForm ignores.
            switch (e.Tool.Key)
            {
                case "mTransferencias_Salida":
                    // Permission is checked under the screen name frmIngresoTransferencias and
                    // sUser before the screen exists.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmIngresoTransferencias", sUser);
                    // Type 2 is the outgoing transfer.
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmIngresoTransferencias(pscConnection, 2, sSucursal);
                    }
                    else
                    {
                        // Taken when the shared connection's state name is anything but Open, e.g.
                        // Closed; type 2 is passed here too, so only the connection source
                        // differs.
                        formulario = new frmIngresoTransferencias(sConnectionString, 2, sSucursal);
                    }
                    break;

                case "mTransferencias_Entrada":
                    // Incoming transfers open a different screen,
                    // frmIngresoTransferenciasAutomatico, rather than the outgoing screen with
                    // another type.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmIngresoTransferenciasAutomatico", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmIngresoTransferenciasAutomatico(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmIngresoTransferenciasAutomatico(sConnectionString, sSucursal);
                    }
                    break;

                case "mTransferencias_ProForma":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmIngresoPreTransferencia", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmIngresoPreTransferencia(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmIngresoPreTransferencia(sConnectionString, sSucursal);
                    }
                    break;

                case "mTransferencias_Resurtido":
                    // Restocking pro-forma transfers use their own screen, checked under its own
                    // name.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmIngresoTransferenciasResurtido", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmIngresoTransferenciasResurtido(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmIngresoTransferenciasResurtido(sConnectionString, sSucursal);
                    }
                    break;

                case "mTransferencias_SubTransferencia":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmCrearSubTransferencia", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmCrearSubTransferencia(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmCrearSubTransferencia(sConnectionString, sSucursal);
                    }
                    break;

                // Two modify entries: this one opens frmModificacionTransferencias, while
                // mTransferencias_Modificar opens frmModificarTransferencia.
                case "mTransferencias_Modificacion":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmModificacionTransferencias", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmModificacionTransferencias(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmModificacionTransferencias(sConnectionString, sSucursal);
                    }
                    break;

                case "mTransferencias_Modificar":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmModificarTransferencia", sUser);
                    // This screen and the box label screen always get pscConnection, whatever its
                    // state.
                    formulario = new frmModificarTransferencia(pscConnection, sSucursal);
                    break;

                case "mTransferencias_EtiquetasCajas":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmImprimirEtiquetaEmpaqueTransferencia", sUser);
                    formulario = new frmImprimirEtiquetaEmpaqueTransferencia(pscConnection, sSucursal);
                    break;

                case "mTransferencias_Faltantes":
                    // The entry screen may decide in its constructor not to open; that case is
                    // handled after the switch.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmIngresoFaltantes", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmIngresoFaltantes(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmIngresoFaltantes(sConnectionString, sSucursal);
                    }
                    break;

                case "mTransferencias_RptTransferencias":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptTransferencias", sUser);
                    // Reports follow the same rule: shared connection when Open, connection string
                    // otherwise.
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmRptTransferencias(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmRptTransferencias(sConnectionString, sSucursal);
                    }
                    break;

                case "mTransferencias_RptProForma":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptTransferenciasProForma", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        formulario = new frmRptTransferenciasProForma(pscConnection, sSucursal);
                    }
                    else
                    {
                        formulario = new frmRptTransferenciasProForma(sConnectionString, sSucursal);
                    }
                    break;

                case "mTransferencias_RptResolver":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptTransferenciasResolver", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        // Built with only a connection; no branch is passed.
                        formulario = new frmRptTransferenciasResolver(pscConnection);
                    }
                    else
                    {
                        formulario = new frmRptTransferenciasResolver(sConnectionString);
                    }
                    break;

                case "mTransferencias_RptFaltantesEnviar":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmRptFaltantesEnviar", sUser);
                    if (pscConnection.State.ToString() == "Open")
                    {
                        // Takes only a connection, like the unresolved-transfers report.
                        formulario = new frmRptFaltantesEnviar(pscConnection);
                    }
                    else
                    {
                        formulario = new frmRptFaltantesEnviar(sConnectionString);
                    }
                    break;
            }

            // frmIngresoFaltantes refuses in its constructor (outside a warehouse branch), after
            // telling the user why, by closing itself; a closed screen is not shown.
            if (formulario != null && formulario.IsDisposed)
            {
                // Dropping the disposed form keeps LoadForm from trying to show a closed window.
                formulario = null;
            }

            // Runs on every click, including clicks on other menus' tools.
            LoadForm(mdiParent, formulario);
        }
    }
}
