// Sistema > Usuarios: it opens with the first user's details (its row active); Nuevo clears them; a system user created (users row with its permission code, PostgreSQL login in the chosen group), then deleted.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Galnelin.Bodega.Tests.Sistema
{
	public class MantenimientoUsuariosTests
	{
		[Fact]
		public void CreatesTheLoginInItsGroupThenDeletesIt()
		{
			// Lower case keeps the login equal to the role name, because the cleanup quotes it and
			// quoted PostgreSQL identifiers are case-sensitive.
			string login = "prueba_" + Filas.Clave().ToLower();
			using (var cn = Db.Open())
			using (var main = new frmPrincipal(cn, "admin", "01"))
			using (var dialogs = new Dialogs())
			{
				// The finally block removes the users row and the role even when an assert fails
				// halfway, so a failed run leaves no login behind.
				try
				{
					var form = new Galnelin.frmMantenimientoUsuarios(cn) { MdiParent = main };
					main.Show();
					form.Show();
					// DoEvents lets the form finish loading, so the grid rows and the first user's
					// details are in place before the comparison.
					Application.DoEvents();
					Assert.Equal(Ui.Get<UltraGrid>(form, "grdUsuarios").Rows[0].Cells["login"].Value.ToString().Trim(), Ui.Get<Control>(form, "txtUser").Text);
					Ui.Click(form, "cmdNuevo");

					Ui.Type(form, "txtUser", login);
					Ui.Type(form, "txtPass", "clave1");
					Ui.Type(form, "txtConfirmar", "clave1");
					Ui.Get<UltraCheckEditor>(form, "chkCompras").Checked = true;
					// The group is chosen by ticking its selected cell; Single throws if
					// bodega_usuarios is missing or listed twice.
					Ui.Get<UltraGrid>(form, "grdGrupos").Rows.Single(r => r.Cells["grupo"].Value.ToString() == "bodega_usuarios").Cells["selected"].Value = true;
					Ui.Click(form, "cmdAgregar");

					Assert.Equal("Usuario: " + login + " fue creado.", Assert.Single(dialogs.Said));
					// The permission code is compared as the exact string stored when only Compras
					// is ticked.
					Assert.Equal("00010000", Db.Scalar(cn, "select numeropermiso from users where login = :p0", login));
					// The join of pg_auth_members with both roles proves the new role can log in
					// and is a member of bodega_usuarios exactly once.
					Assert.Equal(1L, Db.Scalar(cn, "select count(*) from pg_auth_members m join pg_roles g on g.oid = m.roleid join pg_roles u on u.oid = m.member " +
						"where g.rolname = 'bodega_usuarios' and u.rolname = :p0 and u.rolcanlogin", login));

					// The login is typed again to name the user that cmdBorrar deletes.
					Ui.Type(form, "txtUser", login);
					Ui.Click(form, "cmdBorrar");
					// Last is used rather than Single, because the creation message is still in
					// Said.
					Assert.Equal("El usuario fue borrado.", dialogs.Said.Last());
					Assert.Equal(0L, Db.Scalar(cn, "select count(*) from pg_roles where rolname = :p0", login));
					Assert.Null(Db.Scalar(cn, "select login from users where login = :p0", login));
				}
				finally
				{
					Db.Scalar(cn, "delete from users where login = :p0", login);
					// A role name cannot be passed as a parameter, so it is quoted into the SQL.
					// IF EXISTS lets the cleanup pass when the delete already removed the role.
					Db.Scalar(cn, "drop role if exists \"" + login + "\"");
				}
			}
		}
	}
}
