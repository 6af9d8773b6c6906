// The main window: an MDI parent whose menu bar the menu builders of src/MenuBuilder fill.
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Bodega.MenuBuilder;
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
			new MaestrosMenuBuilder(pConnection, pConnection.ConnectionString, pUser, this).Build(toolbarsManager, menu);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
