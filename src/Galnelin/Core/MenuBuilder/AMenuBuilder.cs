// Galnelin.Core.MenuBuilder.AMenuBuilder: base of the main window's menu builders (tools for the UltraToolbarsManager).
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinToolbars;

namespace Galnelin.Core.MenuBuilder
{
    public abstract class AMenuBuilder
    {
        protected PgSqlConnection pscConnection;
        protected string sConnectionString;
        protected string sUser;

        public abstract void Build(UltraToolbarsManager manager, UltraToolbar toolbar);

        protected ButtonTool BuildItem(string caption, string key)
        {
            ButtonTool tool = new ButtonTool(key);
            tool.SharedProps.Caption = caption;
            return tool;
        }

        protected PopupMenuTool BuildSubMenu(string key, string caption)
        {
            PopupMenuTool menu = new PopupMenuTool(key);
            menu.SharedProps.Caption = caption;
            return menu;
        }

        // Shows the form as a child of the main window; a null form (a key that opens nothing) is ignored.
        protected void LoadForm(Form mdiParent, Form form)
        {
            if (form == null)
                return;
            form.MdiParent = mdiParent;
            form.Show();
        }
    }
}
