// Main window menu "Cuentas por Pagar": supplier payables, payments, due invoices and their reports.
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Core.MenuBuilder;
using Galnelin.Bodega.CuentasPorPagar;
using Galnelin.Bodega.CuentasPorPagar.Formas;
using Galnelin.Reportes;
using Infragistics.Win.UltraWinToolbars;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.MenuBuilder
{
    /// <summary>
    /// Adds the "Cuentas por Pagar" popup menu, with a nested Reportes submenu, to a toolbar
    /// manager shared with other menus, and opens the chosen screen inside mdiParent when one of
    /// its items is clicked. Build has to run before any click can do anything, because Build is
    /// what subscribes the click handler.
    /// </summary>
    public class CuentasPorPagarMenuBuilder : AMenuBuilder
    {
        /// <summary>
        /// MDI parent that LoadForm receives for every screen this menu opens.
        /// </summary>
        private Form mdiParent;
        /// <summary>
        /// Branch code, passed as a string to most of the screens.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// Branch object, taken only by the payments screen in place of the string.
        /// </summary>
        private Sucursal soSucursal;

        /// <summary>
        /// pscConnection, sConnectionString and sUser are not declared in this class, so these
        /// lines fill fields inherited from AMenuBuilder. Every case of the click handler reads
        /// pscConnection and sUser.
        /// </summary>
        public CuentasPorPagarMenuBuilder(PgSqlConnection cn, string cnString, string user, string sucursal, Sucursal sucursalObj, Form mdiParent)
            : base()
        {
            this.pscConnection = cn;
            this.mdiParent = mdiParent;
            this.sConnectionString = cnString;
            this.sUser = user;
            this.sSucursal = sucursal;
            this.soSucursal = sucursalObj;
        }

        public override void Build(UltraToolbarsManager manager, UltraToolbar toolbar)
        {
            // BuildItem takes the caption first and the key second. The click handler switches on
            // the key, so renaming a key means renaming the matching case too.
            var itemCuenta = BuildItem("Cuenta por Pagar", "mCxP_Movimiento");
            var itemMultiple = BuildItem("Cuenta por Pagar Múltiple", "mCxP_MovimientoMultiple");
            var itemAbonos = BuildItem("Abonos a Cuentas por Pagar", "mCxP_Abonos");
            var itemFacturas = BuildItem("Facturas de Proveedores / Pagos Autorizados", "mCxP_FacturasVencidas");

            var itemRptPagos = BuildItem("Pagos Autorizados", "mCxP_RptPagosAutorizados");
            var itemRptMovimientos = BuildItem("Movimientos de Cuenta de Proveedor", "mCxP_RptMovimientos");
            var itemRptEstados = BuildItem("Estados de Cuenta (Clientes Crédito y Proveedores)", "mCxP_RptEstadoCuenta");
            // BuildSubMenu takes its arguments in the other order: key first, caption second.
            var itemReportes = BuildSubMenu("mCxP_Reportes", "Reportes");

            var itemCxP = BuildSubMenu("mCxP", "Cuentas por Pagar");

            // Every tool goes into the manager's Tools collection before any popup menu or the
            // toolbar receives it. The menus are then filled with those same objects.
            manager.Tools.AddRange(new[] { itemCxP });
            manager.Tools.AddRange(new ToolBase[] { itemCuenta, itemMultiple, itemAbonos, itemFacturas, itemReportes });
            manager.Tools.AddRange(new ToolBase[] { itemRptPagos, itemRptMovimientos, itemRptEstados });
            // Reportes is filled before the outer menu lists it. The outer menu then receives the
            // same five tools that were registered two lines above.
            itemReportes.Tools.AddRange(new ToolBase[] { itemRptPagos, itemRptMovimientos, itemRptEstados });
            itemCxP.Tools.AddRange(new ToolBase[] { itemCuenta, itemMultiple, itemAbonos, itemFacturas, itemReportes });

            // Only the top-level menu goes on the toolbar; every other item is reached through it.
            toolbar.Tools.AddRange(new[] { itemCxP });
            // Each call adds one more subscription. A second Build on the same manager would run
            // this handler twice for every click.
            manager.ToolClick += toolbarManager_ToolClick;
        }

        /// <summary>
        /// Runs for every tool clicked anywhere in the manager. For a matching key, it checks the
        /// user against the screen's class name, builds the screen, and hands it to LoadForm after
        /// the switch.
        /// </summary>
        private void toolbarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            Form formulario = null;

            // Keys of the other menus leave formulario null, which LoadForm ignores.
            switch (e.Tool.Key)
            {
                case "mCxP_Movimiento":
                    // The permission check runs before the screen is constructed and uses the
                    // screen's class name as its name. Nothing it returns is read here.
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMovimientoCuentasxPagar", sUser);
                    // The standalone constructor: supplier and document are typed in the screen;
                    // currency 1 is the local one.
                    formulario = new frmMovimientoCuentasxPagar(pscConnection, "", "", 1, sUser);
                    break;

                case "mCxP_MovimientoMultiple":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmMovimientoCuentaxPagarMultiple", sUser);
                    // The multiple-entry screen takes the branch string, where the single-entry
                    // screen above takes none.
                    formulario = new frmMovimientoCuentaxPagarMultiple(pscConnection, sSucursal, sUser);
                    break;

                case "mCxP_Abonos":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmIngresoAbonosCXP", sUser);
                    // The one case that receives the Sucursal object instead of the branch string.
                    formulario = new frmIngresoAbonosCXP(pscConnection, soSucursal, sUser);
                    break;

                case "mCxP_FacturasVencidas":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmFacturasVencidas", sUser);
                    formulario = new frmFacturasVencidas(pscConnection, sSucursal, sUser);
                    break;

                case "mCxP_RptPagosAutorizados":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmPagosAutorizadosProveedores", sUser);
                    // This report gets only the connection and the branch; unlike the other cases,
                    // no user name is passed.
                    formulario = new frmPagosAutorizadosProveedores(pscConnection, sSucursal);
                    break;

                case "mCxP_RptMovimientos":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmReporteMovimientosCuentasxPagarProveedores", sUser);
                    formulario = new frmReporteMovimientosCuentasxPagarProveedores(pscConnection, sSucursal, sUser);
                    break;

                case "mCxP_RptEstadoCuenta":
                    ValidacionFormulario.ValidarUsuario(pscConnection, "frmReporteEstadoCuentaCliente_", sUser);
                    formulario = new frmReporteEstadoCuentaCliente_(pscConnection, sSucursal, sUser);
                    break;
            }

            // Reached for every key, so each case only has to set formulario or leave it null.
            LoadForm(mdiParent, formulario);
        }
    }
}
