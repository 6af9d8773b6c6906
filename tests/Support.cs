// Test helpers: the test database connection, answers for the program's message boxes, and access
// to a screen's controls and handlers as a user would reach them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Galnelin.Bodega.Tests
{
	public static class Db
	{
		public static PgSqlConnection Open()
		{
			PgSqlConnection cn = Program.Conectar();
			cn.Open();
			return cn;
		}

		public static object Scalar(PgSqlConnection cn, string sql, params object[] values)
		{
			PgSqlCommand command = new PgSqlCommand(sql, cn);
			for (int i = 0; i < values.Length; i++)
				command.Parameters.Add("p" + i, values[i] is int ? PgSqlType.Int : PgSqlType.VarChar).Value = values[i];
			return command.ExecuteScalar();
		}
	}

	// Answers the message boxes that open while it lives, in turn (then OK), and records their texts.
	public sealed class Dialogs : IDisposable
	{
		public readonly List<string> Said = new List<string>();
		private readonly Queue<DialogResult> answers;
		private readonly Timer timer = new Timer { Interval = 50 };

		public Dialogs(params DialogResult[] answers)
		{
			this.answers = new Queue<DialogResult>(answers);
			timer.Tick += delegate
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
				{
					Said.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
					box.DialogResult = this.answers.Count > 0 ? this.answers.Dequeue() : DialogResult.OK;
				}
			};
			timer.Start();
		}

		public void Dispose()
		{
			timer.Dispose();
		}
	}

	public static class Ui
	{
		private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		public static T Get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, Flags).GetValue(owner);
		}

		public static void Type(object owner, string field, string text)
		{
			Get<Control>(owner, field).Text = text;
		}

		public static void Click(object owner, string field)
		{
			Get<IButtonControl>(owner, field).PerformClick();
		}

		// Clicks the main window's menu item of a tool key, as the user does.
		public static void Menu(Form main, string key)
		{
			ToolStripMenuItem item = Find(main.MainMenuStrip.Items, key);
			Assert.NotNull(item);
			item.PerformClick();
		}

		private static ToolStripMenuItem Find(ToolStripItemCollection items, string key)
		{
			foreach (ToolStripItem item in items)
			{
				ToolStripMenuItem menu = item as ToolStripMenuItem;
				if (menu == null) continue;
				if (menu.Name == key) return menu;
				ToolStripMenuItem found = Find(menu.DropDownItems, key);
				if (found != null) return found;
			}
			return null;
		}

		// A key pressed on a control (its KeyDown handlers).
		public static void Key(object owner, string field, Keys key)
		{
			typeof(Control).GetMethod("OnKeyDown", Flags).Invoke(Get<Control>(owner, field), new object[] { new KeyEventArgs(key) });
		}

		// A key pressed as the user presses it: posted to the running message loop, which pre-processes it
		// (ProcessCmdKey, ProcessDialogKey) before the control with the focus gets it.
		public static void Press(Keys key)
		{
			Type xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
			object focus = xplatUI.GetMethod("GetFocus", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
			Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
			xplatUI.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
				.Invoke(null, new object[] { focus, Enum.ToObject(msg, 0x100), (IntPtr)(int)key, IntPtr.Zero });
		}

		// Characters typed as the user types them: posted to the running message loop for the control that has the focus.
		public static void Write(string text)
		{
			Type xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
			object focus = xplatUI.GetMethod("GetFocus", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
			Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
			foreach (char c in text)
				xplatUI.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
					.Invoke(null, new object[] { focus, Enum.ToObject(msg, 0x102), (IntPtr)c, IntPtr.Zero });
			Application.DoEvents();
		}

		// A click that starts a screen's background worker, and the wait for it. The screens' workers set controls from their
		// own thread (they turn CheckForIllegalCrossThreadCalls off), and Mono's drawing corrupts memory when that thread
		// measures text while this one paints, so this thread handles no messages until the worker's work has ended; then its
		// completion runs here. A slow run (as the first after a machine is installed may be) gets up to two minutes for each.
		public static void Trabajar(Form form, string boton, string trabajador)
		{
			var worker = Get<System.ComponentModel.BackgroundWorker>(form, trabajador);
			using (var trabajado = new System.Threading.ManualResetEvent(false))
			{
				System.ComponentModel.DoWorkEventHandler fin = (s, e) => trabajado.Set();
				worker.DoWork += fin;
				Click(form, boton);
				trabajado.WaitOne(TimeSpan.FromMinutes(2));
				worker.DoWork -= fin;
			}
			for (DateTime limite = DateTime.Now.AddMinutes(2); worker.IsBusy && DateTime.Now < limite; )
				Application.DoEvents();
			Assert.False(worker.IsBusy);
		}

		// Focus moving off a control (its Leave handlers).
		public static void Exit(object owner, string field)
		{
			typeof(Control).GetMethod("OnLeave", Flags).Invoke(Get<Control>(owner, field), new object[] { EventArgs.Empty });
		}

		// The check focus moving off a control runs (its Validating handlers); true when they refused it.
		public static bool Validate(object owner, string field)
		{
			var e = new System.ComponentModel.CancelEventArgs();
			typeof(Control).GetMethod("OnValidating", Flags).Invoke(Get<Control>(owner, field), new object[] { e });
			return e.Cancel;
		}

		// What leaving a control raises.
		public static void Validated(object owner, string field)
		{
			typeof(Control).GetMethod("OnValidated", Flags).Invoke(Get<Control>(owner, field), new object[] { EventArgs.Empty });
		}
	}
}

namespace Galnelin.Bodega.Tests
{
	// Rows a job needs, inserted with unique keys so tests stay independent.
	public static class Filas
	{
		public static string Clave()
		{
			return Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
		}

		// A new branch; its code is five characters at most, as the fiscal books (talonarios_fiscales) take.
		public static string Sucursal(Devart.Data.PostgreSql.PgSqlConnection cn)
		{
			while (true)
			{
				string codigo = "T" + Clave().Substring(0, 4);
				if (Db.Scalar(cn, "insert into localidades (sucursal, descripcion, nombrecorto, moneda) values (:p0, :p1, :p0, 1) on conflict do nothing returning sucursal",
					codigo, "Sucursal " + codigo) != null)
					return codigo;
			}
		}

		// A product with its stock and cost in a branch; the code has the screens' product mask shape (99-999999-9999aa).
		public static string Producto(Devart.Data.PostgreSql.PgSqlConnection cn, string sucursal, int cantidad, int costo)
		{
			string digitos = Math.Abs(Guid.NewGuid().GetHashCode()).ToString("0000000000") + new Random().Next(10, 99);
			string codigo = "9" + digitos.Substring(0, 1) + "-" + digitos.Substring(1, 6) + "-" + digitos.Substring(7, 4) + "PR";
			Db.Scalar(cn, "insert into producto (codigoproducto, descripcion, costo, precio) values (:p0, :p1, :p2, :p2 * 2)", codigo, "Producto " + codigo, costo);
			Db.Scalar(cn, "insert into inventario (codigoproducto, sucursal, cantidad, costo) values (:p0, :p1, :p2, :p3)", codigo, sucursal, cantidad, costo);
			return codigo;
		}
	}
}

namespace Galnelin.Bodega.Tests
{
	// The signed-in employee (admin) that the main window hands to screens taking a UsersLogin.
	public static class Sesion
	{
		public static Galnelin.Core.Users_Login.UsersLogin Admin(PgSqlConnection cn)
		{
			var usuario = new Galnelin.Core.Users_Login.UsersLogin(ref cn);
			usuario.BuscarPass("admin");
			return usuario;
		}
	}
}

namespace Galnelin.Bodega.Tests
{
	public static class Validacion
	{
		// Focus leaving a control that checks its value (its Validating handlers); true when the value was refused.
		public static bool Validating(object owner, string field)
		{
			var e = new System.ComponentModel.CancelEventArgs();
			typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ui.Get<Control>(owner, field), new object[] { e });
			return e.Cancel;
		}
	}
}
