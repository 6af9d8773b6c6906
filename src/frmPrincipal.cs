// The main window: an MDI parent whose menu bar the menu builders of src/MenuBuilder fill, with the
// request-status panel at its foot.
using System;
using System.Linq;
using System.Reflection;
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
		// and a click gives few controls the focus. As the box closes the focus goes back, as on Windows, to the control
		// of the active screen that had it when the box opened (with none, to the screen's active control), or to the
		// next one when that control is disabled. A field whose check refused a move keeps it: while the check runs,
		// Mono has already made the move's target the active control, so the focus goes back without a selection,
		// which would leave that target and run its checks.
		private static readonly MethodInfo SetFocus = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("SetFocus", BindingFlags.Static | BindingFlags.NonPublic);
		private Control focusBeforeBox;

		protected override void OnEnabledChanged(EventArgs e)
		{
			if (!Enabled)
				focusBeforeBox = ActiveMdiChild == null ? null : FindFocused(ActiveMdiChild);
			base.OnEnabledChanged(e);
			if (Enabled && IsHandleCreated)
				BeginInvoke((MethodInvoker)delegate
				{
					Form f = ActiveMdiChild;
					Control c = focusBeforeBox;
					if (f == null || Application.OpenForms.Cast<Form>().Any(o => o.ContainsFocus))
						return;
					if (c == null || !f.Contains(c))
						c = f.ActiveControl;
					if (c != null && !c.CanFocus && f.SelectNextControl(c, true, true, true, true))
						c = f.ActiveControl;
					Control a = f.ActiveControl;
					if (c != null && a != null && a != c && !a.Contains(c))
						SetFocus.Invoke(null, new object[] { c.Handle });
					else if (c != null)
						c.Focus();
				});
		}

		private static Control FindFocused(Control c)
		{
			if (c.Focused)
				return c;
			foreach (Control child in c.Controls)
			{
				Control found = FindFocused(child);
				if (found != null)
					return found;
			}
			return null;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
