// The main window: an MDI parent whose menu bar the menu builders of src/MenuBuilder fill, with the
// request-status panel at its foot.
using System;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Bodega.MenuBuilder;
using Galnelin.Bodega.V2.ResumenSolicitudes;
using Galnelin.Core;
using Galnelin.Core.Users_Login;
using Infragistics.Win.UltraWinToolbars;

namespace Galnelin.Bodega
{
	public class frmPrincipal : Form
	{
		private System.ComponentModel.IContainer components = new System.ComponentModel.Container();
		private UltraToolbarsManager toolbarsManager;
		private PgSqlConnection pscConnection;

		public frmPrincipal(PgSqlConnection pConnection, string pUser, string pSucursal)
		{
			pscConnection = pConnection;
			Text = "Bodega - " + pUser + " - Sucursal " + pSucursal;
			IsMdiContainer = true;
			WindowState = FormWindowState.Maximized;
			toolbarsManager = new UltraToolbarsManager(components);
			toolbarsManager.DockWithinContainer = this;
			UltraToolbar menu = new UltraToolbar("MenuPrincipal");
			toolbarsManager.Toolbars.AddRange(new[] { menu });

			// The session: the login is also the employee code, the branch comes from the settings.
			string cs = pConnection.ConnectionString;
			UsersLogin ul = new UsersLogin(ref pscConnection);
			ul.BuscarPass(pUser);
			Sucursal sucObj = new Sucursal(pConnection);
			sucObj.RecuperarRegistro(pSucursal);

			// One line per menu.
			new MaestrosMenuBuilder(pConnection, cs, pUser, pSucursal, ul, this).Build(toolbarsManager, menu);
			new MaestrosGeneralesMenuBuilder(pConnection, cs, pUser, pSucursal, ul, this).Build(toolbarsManager, menu);
			new ComprasMenuBuilder(pConnection, cs, pUser, pSucursal, ul, this).Build(toolbarsManager, menu);
			new RequisicionesMenuBuilder(pConnection, cs, pUser, pSucursal, ul, this).Build(toolbarsManager, menu);
			new TransferenciasMenuBuilder(pConnection, cs, pUser, pSucursal, this).Build(toolbarsManager, menu);
			new InventarioMenuBuilder(pConnection, cs, pUser, pSucursal, ul, this).Build(toolbarsManager, menu);
			new EntregasMenuBuilder(pConnection, cs, pUser, pSucursal, ul, this).Build(toolbarsManager, menu);
			new CuentasPorPagarMenuBuilder(pConnection, cs, pUser, pSucursal, sucObj, this).Build(toolbarsManager, menu);
			new AportacionesMenuBuilder(pConnection, cs, pUser, pSucursal, ul, this).Build(toolbarsManager, menu);
			new SistemaMenuBuilder(pConnection, cs, pUser, this).Build(toolbarsManager, menu);

			// The request-status panel: it opens its detail windows as children of this window and
			// refreshes on its timer with a connection of its own, closed with the window.
			cConsultaRapidoEstadoPrestamos panel = new cConsultaRapidoEstadoPrestamos { Dock = DockStyle.Bottom };
			Controls.Add(panel);
			panel.Conexion = pConnection;
			panel.Sucursal = pSucursal;
			panel.StartTimer();
			panel.Disposed += (sender, e) => panel.Conexion.Close();
		}

		// A message box (or other modal window) disables the open windows and enables them again as it closes; Mono,
		// with no window manager to activate this window again, then leaves the focus nowhere, so no typing arrives
		// and a click gives few controls the focus. Once the box is gone the focus comes back to the active control of
		// the active screen, as on Windows.
		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			if (Enabled && IsHandleCreated)
				BeginInvoke((MethodInvoker)delegate
				{
					Form f = ActiveMdiChild;
					if (f != null && f.ActiveControl != null && !Application.OpenForms.Cast<Form>().Any(o => o.ContainsFocus))
						f.ActiveControl.Focus();
				});
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
