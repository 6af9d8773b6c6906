// Keys as the user presses them: a WM_KEYDOWN message through the focused control's pre-processing
// (ProcessCmdKey, ProcessDialogKey of it and its parents) and then its window procedure (KeyDown).
using System;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega.Tests
{
	public static class Teclado
	{
		public static void Press(Control control, Keys key)
		{
			Message msg = Message.Create(control.Handle, 0x100, (IntPtr)(int)(key & Keys.KeyCode), IntPtr.Zero);
			if (control.PreProcessMessage(ref msg)) return;
			object[] args = { msg };
			typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
			Application.DoEvents();
		}

		// A key let go over a control (WM_KEYUP: its KeyUp handlers).
		public static void Release(Control control, Keys key)
		{
			object[] args = { Message.Create(control.Handle, 0x101, (IntPtr)(int)(key & Keys.KeyCode), IntPtr.Zero) };
			typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
			Application.DoEvents();
		}

		// Characters typed into a control (WM_CHAR, as the keyboard sends them).
		public static void Write(Control control, string text)
		{
			foreach (char c in text)
			{
				object[] args = { Message.Create(control.Handle, 0x102, (IntPtr)c, IntPtr.Zero) };
				typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
			}
		}

		// A click of the mouse's left button at a point of a control.
		public static void Click(Control control, System.Drawing.Point p)
		{
			IntPtr at = (IntPtr)((p.Y << 16) | (p.X & 0xFFFF));
			foreach (int mensaje in new[] { 0x201, 0x202 })
			{
				object[] args = { Message.Create(control.Handle, mensaje, (IntPtr)(mensaje == 0x201 ? 1 : 0), at) };
				typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
			}
			Application.DoEvents();
		}

		// The left button pressed at a point of a control (its release goes elsewhere).
		public static void MouseDown(Control control, System.Drawing.Point p)
		{
			object[] args = { Message.Create(control.Handle, 0x201, (IntPtr)1, (IntPtr)((p.Y << 16) | (p.X & 0xFFFF))) };
			typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
			Application.DoEvents();
		}

		// A click at a point of a control as Mono delivers it: to the control that holds the mouse, when one does.
		public static void ClickDelivered(Control control, System.Drawing.Point p)
		{
			object[] grab = { IntPtr.Zero, false, System.Drawing.Rectangle.Empty };
			typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("GrabInfo", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, grab);
			Control target = Control.FromHandle((IntPtr)grab[0]) ?? control;
			Click(target, target.PointToClient(control.PointToScreen(p)));
		}

		// A click at a point of the screen over a window, as X delivers it: to the innermost control shown there (outside the window: none).
		public static void ClickShown(Control window, System.Drawing.Point screen)
		{
			if (!window.ClientRectangle.Contains(window.PointToClient(screen))) return;
			Control target = window, child;
			while ((child = target.GetChildAtPoint(target.PointToClient(screen))) != null) target = child;
			Click(target, target.PointToClient(screen));
		}

		// A key as Mono delivers it: to the control that has the focus (none: the key is lost).
		public static void PressDelivered(Keys key)
		{
			object focus = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("GetFocus", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
			Control target = Control.FromHandle((IntPtr)focus);
			if (target != null) Press(target, key);
		}

		// A key as Mono's message loop delivers it while a drop-down holds the keyboard: first to that drop-down, then, when it
		// leaves the key, to the control with the focus if that control is on the drop-down (elsewhere the key is lost).
		public static void PressCaptured(Keys key)
		{
			Control capture = (Control)typeof(Application).GetProperty("KeyboardCapture", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
			if (capture == null) { PressDelivered(key); return; }
			Message msg = Message.Create(capture.Handle, 0x100, (IntPtr)(int)(key & Keys.KeyCode), IntPtr.Zero);
			if (capture.PreProcessMessage(ref msg)) { Application.DoEvents(); return; }
			object focus = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("GetFocus", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
			Control target = Control.FromHandle((IntPtr)focus);
			if (target != null && capture.Contains(target)) Press(target, key);
		}

		// Keys pressed as the main window's filter takes them, each followed by a running message loop (100 ms), as a user's keys come.
		public static void PressRunning(params Keys[] keys)
		{
			foreach (Keys key in keys)
			{
				Ui.Press(key);
				var loop = new ApplicationContext();
				using (var stop = new Timer { Interval = 100 })
				{
					stop.Tick += delegate { loop.ExitThread(); };
					stop.Start();
					Application.Run(loop);
				}
			}
		}

		// A click on a cell of a grid (the rows as the grid shows them, the add row last); no column: on the row's expander [+].
		public static void Click(UltraGrid grid, int row, string column)
		{
			DataGridView view = View(grid);
			System.Drawing.Rectangle r = view.GetCellDisplayRectangle(column == null ? -1 : view.Columns[column].Index, row, false);
			Click(view, new System.Drawing.Point(column == null ? r.X + 8 : r.X + r.Width / 2, r.Y + r.Height / 2));
		}

		// The grid's inner view (the control that has the focus inside the grid).
		public static DataGridView View(UltraGrid grid)
		{
			if (!grid.ContainsFocus) grid.Focus();
			Application.DoEvents();
			return (DataGridView)grid.Controls[0];
		}

		// Text typed into the active cell of a grid: edit mode, the text, and the key that confirms it.
		public static void Type(UltraGrid grid, string text, Keys confirm)
		{
			DataGridView view = View(grid);
			grid.PerformAction(UltraGridAction.EnterEditMode);
			Application.DoEvents();
			view.BeginEdit(true);
			Write(view.EditingControl, text);
			Press(view.EditingControl, confirm);
		}
	}
}
