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
		private static readonly FieldInfo ActiveControlField = typeof(ContainerControl).GetField("active_control", BindingFlags.Instance | BindingFlags.NonPublic);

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

			// A closed screen is taken out of the window; Mono's window then selects another control starting from the
			// screen's active control, whose check ran once the screen was gone and, when it refused, left that control
			// the window's active one, checked again at every later activation (Pedidos Locales: an unknown Prov. and the
			// X). The screen's active control is dropped as it goes, so a closed screen's control is never checked or
			// given the focus again.
			Controls.OfType<MdiClient>().Single().ControlRemoved += (sender, e) => ActiveControlField.SetValue(e.Control, null);
		}

		// A message box (or other modal window) disables the open windows and enables them again as it closes; Mono,
		// with no window manager to activate this window again, then leaves the focus nowhere, so no typing arrives
		// and a click gives few controls the focus. As the box goes, before the code after it goes on, the focus goes
		// back, as on Windows, to the control of the active screen that had it when the box opened (with none, to the
		// screen's active control), or to the next one when that control is disabled; a focus move the screen's code
		// makes after the box stands. Once that code has run, a focus left nowhere is given back the same way: the
		// control that had it may have been taken off the screen meanwhile (Salidas binds its grid again after its
		// box, taking away the cell editor), and then the control that held it (the grid) takes it. A field whose check
		// refused a move keeps it: while the check runs, Mono has already made the move's target the active control,
		// so the focus goes back without a selection, which would leave that target and run its checks.
		private static readonly MethodInfo SetFocus = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("SetFocus", BindingFlags.Static | BindingFlags.NonPublic);
		private static readonly System.Collections.IList ModalDialogs = (System.Collections.IList)typeof(Form).GetField("modal_dialogs", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
		private Control focusBeforeBox, parentBeforeBox;

		protected override void OnEnabledChanged(EventArgs e)
		{
			if (!Enabled)
			{
				focusBeforeBox = ActiveMdiChild == null ? null : FindFocused(ActiveMdiChild);
				parentBeforeBox = focusBeforeBox == null ? null : focusBeforeBox.Parent;
			}
			base.OnEnabledChanged(e);
			Form box = ModalDialogs.Cast<Form>().LastOrDefault();
			if (Enabled && IsHandleCreated && box != null)
			{
				MethodInvoker returnFocus = delegate
				{
					Form screen = ActiveMdiChild;
					Control target = focusBeforeBox;
					if (screen == null || Application.OpenForms.Cast<Form>().Any(form => form.ContainsFocus))
						return;
					if (target == null || !screen.Contains(target))
						target = screen.Contains(parentBeforeBox) ? parentBeforeBox : screen.ActiveControl;
					if (target != null && !target.CanFocus && screen.SelectNextControl(target, true, true, true, true))
						target = screen.ActiveControl;
					Control active = screen.ActiveControl;
					if (target != null && active != null && active != target && !active.Contains(target))
						SetFocus.Invoke(null, new object[] { target.Handle });
					else if (target != null)
						target.Focus();
				};
				box.HandleDestroyed += delegate
				{
					returnFocus();
					BeginInvoke(returnFocus);
				};
			}
		}

		private static Control FindFocused(Control control)
		{
			if (control.Focused)
				return control;
			foreach (Control child in control.Controls)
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
