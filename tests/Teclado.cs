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

		// Characters typed into a control (WM_CHAR, as the keyboard sends them).
		public static void Write(Control control, string text)
		{
			foreach (char c in text)
			{
				object[] args = { Message.Create(control.Handle, 0x102, (IntPtr)c, IntPtr.Zero) };
				typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
			}
		}

		// The grid's inner view (the control that has the focus inside the grid).
		public static DataGridView View(UltraGrid grid)
		{
			grid.Focus();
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
