// Stand-in for Infragistics UltraCombo (commercial, not available here): a text box with a drop-down list of the bound rows; Value <-> ValueMember, Text <-> DisplayMember, typing finds rows.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraCombo : UltraDropDownBase
	{
		private readonly TextBox box;
		private readonly Button button;
		private Form popup;
		private DataGridView list;
		private object explicitValue;
		private object lastValue;
		private bool settingText, deleting, readOnly;
		private UltraComboStyle dropDownStyle = UltraComboStyle.DropDown;

		public UltraCombo()
		{
			box = new TextBox { BorderStyle = BorderStyle.None, Location = new Point(3, 3) };
			button = new Button { Text = "\u25BE", FlatStyle = FlatStyle.Flat, TabStop = false, Dock = DockStyle.Right, Width = 18 };
			button.FlatAppearance.BorderSize = 0;
			button.Click += (s, e) => { if (IsDroppedDown) CloseUp(); else DropDown(); box.Focus(); };
			box.TextChanged += OnBoxTextChanged;
			box.KeyDown += (s, e) =>
			{
				deleting = e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete;
				if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter) return;   // raised from ProcessCmdKey
				OnKeyDown(e);
				if (!e.Handled) BoxKey(e);
			};
			box.KeyPress += (s, e) => { OnKeyPress(e); if (!e.Handled) BoxKeyPress(e); };
			box.KeyUp += (s, e) => OnKeyUp(e);
			Controls.Add(box);
			Controls.Add(button);
			BackColor = SystemColors.Window;
			Size = new Size(120, 22);
			SetStyle(ControlStyles.Selectable, true);
		}

		public event EventHandler ValueChanged;
		public event CancelEventHandler BeforeDropDown;
		public event RowSelectedEventHandler RowSelected;

		public CheckedListSettings CheckedListSettings { get; } = new CheckedListSettings();
		public UltraComboStyle DropDownStyle { get { return dropDownStyle; } set { dropDownStyle = value; } }
		public CharacterCasing CharacterCasing { get { return box.CharacterCasing; } set { box.CharacterCasing = value; } }
		/// <summary>
		/// DisplayStyle is only stored: this stub always paints the same flat button and one-pixel
		/// dark border whatever style is set, where the Infragistics combo draws itself in the
		/// style given.
		/// </summary>
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		/// <summary>
		/// NullText is only stored: the combo's own box stays empty for a null or DBNull value,
		/// because SetBoxText gets "" for it, where the Infragistics combo shows this text instead.
		/// </summary>
		public string NullText { get; set; }
		public bool ReadOnly { get { return readOnly; } set { readOnly = value; box.ReadOnly = value; button.Enabled = !value; } }
		public bool IsDroppedDown { get { return popup != null && popup.Visible; } }

		public object Value
		{
			// Text that matches no item is the value where the value column holds text (a code); a numeric key has no such value.
			get { return SelectedRow != null ? ValueOf(SelectedRow) : explicitValue ?? (box.Text.Length > 0 && ValueColumn != null && ValueColumn.DataType == typeof(string) ? box.Text : null); }
			set
			{
				UltraGridRow r = FindByValue(value);
				explicitValue = r == null ? value : null;
				SelectRow(r, true);
				SetBoxText(r != null ? TextOf(r) : (value == null || value is DBNull ? "" : Convert.ToString(value)));
				RaiseValueChangedIfNeeded();
			}
		}

		public override string Text
		{
			get { return box == null ? base.Text : box.Text; }
			set
			{
				if (box == null) { base.Text = value; return; }
				box.Text = value ?? "";
			}
		}

		public void PerformAction(UltraComboAction action)
		{
			int step;
			switch (action)
			{
				case UltraComboAction.NextRow:
				case UltraComboAction.NextItem: step = 1; break;
				case UltraComboAction.PrevRow:
				case UltraComboAction.PrevItem: step = -1; break;
				case UltraComboAction.NextPage:
				case UltraComboAction.PageDown: step = 10; break;
				// Any other action, including one that opens or closes the list, moves ten rows up
				// in this stub, and a page is always a fixed ten rows; the Infragistics combo
				// carries out the action that is named.
				default: step = -10; break;
			}
			var rows = ListRows.ToList();
			if (rows.Count == 0) return;
			int i = SelectedRow == null ? (step > 0 ? -1 : rows.Count) : rows.IndexOf(SelectedRow);
			i = Math.Max(0, Math.Min(rows.Count - 1, i + step));
			PickRow(rows[i], false);
		}

		// ---------- selection ----------

		internal override void OnBound()
		{
			UltraGridRow r = explicitValue != null ? FindByValue(explicitValue) : (box.Text.Length > 0 ? FindByText(box.Text, false) : null);
			if (r != null) explicitValue = null;
			SelectRow(r, false);
			if (r != null) SetBoxText(TextOf(r));
			lastValue = Value;
		}

		internal override void OnMembersChanged()
		{
			if (RootList == null) return;
			OnBound();
		}

		internal override void SelectRow(UltraGridRow row, bool raise) { SelectRow(row, raise, true); }

		// setText = false while the user types, so the typed text (and caret) stay as they are.
		private void SelectRow(UltraGridRow row, bool raise, bool setText)
		{
			UltraGridRow old = SelectedRow;
			base.SelectRow(row, raise);
			if (raise && row != old)
			{
				if (row != null) { explicitValue = null; if (setText) SetBoxText(TextOf(row)); }
				if (RowSelected != null) RowSelected(this, new RowSelectedEventArgs(row));
				RaiseValueChangedIfNeeded();
			}
		}

		private void RaiseValueChangedIfNeeded()
		{
			object v = Value;
			if (ValueCompare.AreEqual(v, lastValue) && (v == null) == (lastValue == null)) return;
			lastValue = v;
			if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
		}

		private void PickRow(UltraGridRow row, bool close)
		{
			SelectRow(row, true);
			if (row != null) { SetBoxText(TextOf(row)); box.SelectAll(); }
			if (close) CloseUp();
		}

		private void SetBoxText(string text)
		{
			settingText = true;
			try { box.Text = text ?? ""; }
			finally { settingText = false; }
		}

		private void OnBoxTextChanged(object sender, EventArgs e)
		{
			OnTextChanged(e);
			if (settingText) return;
			string typed = box.Text;
			UltraGridRow exact = FindByText(typed, false);
			if (exact == null && !deleting && typed.Length > 0 && box.Focused)
			{
				// Auto-complete: the first row whose text starts with what was typed.
				UltraGridRow first = FindByText(typed, true);
				if (first != null)
				{
					int caret = typed.Length;
					SetBoxText(TextOf(first));
					box.Select(caret, box.Text.Length - caret);
					exact = first;
				}
			}
			explicitValue = null;
			SelectRow(exact, true, false);
			if (exact == null) RaiseValueChangedIfNeeded();
			if (IsDroppedDown) SyncList();
		}

		private void BoxKey(KeyEventArgs e)
		{
			if (readOnly) return;
			if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4)
			{
				if (IsDroppedDown) CloseUp(); else DropDown();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
			{
				PerformAction(e.KeyCode == Keys.Down ? UltraComboAction.NextRow : UltraComboAction.PrevRow);
				if (IsDroppedDown) SyncList();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Escape && IsDroppedDown) { CloseUp(); e.Handled = true; }
		}

		private void BoxKeyPress(KeyPressEventArgs e)
		{
			if (dropDownStyle != UltraComboStyle.DropDownList || char.IsControl(e.KeyChar)) return;
			// A list-only combo accepts only text that starts some row's text.
			string prefix = box.Text.Substring(0, box.SelectionStart) + e.KeyChar;
			if (FindByText(prefix, true) == null) e.Handled = true;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
			Keys key = keyData & Keys.KeyCode;
			// Alt+Down is no input key of the box: Mono would move the focus on as for an arrow key; it goes to the box's keys as F4.
			if ((msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN) && keyData == (Keys.Alt | Keys.Down) && box.Focused)
			{
				KeyEventArgs ke = new KeyEventArgs(keyData);
				OnKeyDown(ke);
				if (!ke.Handled) BoxKey(ke);
				return true;
			}
			if (msg.Msg == WM_KEYDOWN && (key == Keys.Tab || key == Keys.Enter) && ContainsFocus)
			{
				if (key == Keys.Enter && IsDroppedDown) PickRow(ListRowAtCurrent() ?? SelectedRow, true);
				KeyEventArgs ke = new KeyEventArgs(keyData);
				bool left = false;
				EventHandler leave = (s, e) => left = true;
				Leave += leave;
				OnKeyDown(ke);
				Leave -= leave;
				// A handler that moved the focus took the key, also when the screen's code gave the focus back after a box.
				if (ke.Handled || left || !ContainsFocus) return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			box.Focus();
			box.SelectAll();
		}

		// A combo disabled while the focus moved to it (the check of the field left disabled it) does not take the focus, as on
		// Windows: the move goes on to the next enabled control. Nor does a disabled combo's check run.
		protected override void OnEnter(EventArgs e)
		{
			if (!Enabled) { ((Control)Parent.GetContainerControl()).SelectNextControl(this, true, true, true, true); return; }
			base.OnEnter(e);
		}

		protected override void OnValidating(CancelEventArgs e) { if (Enabled) base.OnValidating(e); }

		protected override void OnValidated(EventArgs e) { if (Enabled) base.OnValidated(e); }

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			box.BackColor = Enabled ? BackColor : SystemColors.Control;
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			if (box == null) return;
			box.Width = Math.Max(10, ClientSize.Width - button.Width - 5);
			box.Top = Math.Max(1, (ClientSize.Height - box.Height) / 2);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}

		internal override void OnAppearanceChanged()
		{
			Appearance a = AppearanceOrNull;
			if (a == null) return;
			if (!a.BackColor.IsEmpty) { BackColor = a.BackColor; box.BackColor = a.BackColor; }
			if (!a.ForeColor.IsEmpty) box.ForeColor = a.ForeColor;
		}

		protected override void OnLeave(EventArgs e)
		{
			if (IsDroppedDown) CloseUp();
			base.OnLeave(e);
		}

		// ---------- drop-down ----------

		private void DropDown()
		{
			if (readOnly || !Enabled) return;
			if (BeforeDropDown != null)
			{
				CancelEventArgs ce = new CancelEventArgs();
				BeforeDropDown(this, ce);
				if (ce.Cancel) return;
			}
			if (popup == null)
			{
				list = new DataGridView
				{
					ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
					RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
					BorderStyle = BorderStyle.FixedSingle, BackgroundColor = SystemColors.Window, VirtualMode = true
				};
				list.CellValueNeeded += (s, e) =>
				{
					UltraGridRow r = rowsShown.ElementAtOrDefault(e.RowIndex);
					UltraGridColumn c = colsShown.ElementAtOrDefault(e.ColumnIndex);
					if (r != null && c != null) e.Value = UltraGridCell.FormatValue(c, r.GetCellValue(c));
				};
				list.CellClick += (s, e) => { if (e.RowIndex >= 0) PickRow(rowsShown[e.RowIndex], true); };
				list.KeyDown += (s, e) =>
				{
					if (e.KeyCode == Keys.Enter) { PickRow(ListRowAtCurrent(), true); e.Handled = true; Message m = Message.Create(box.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero); box.PreProcessMessage(ref m); }
					else if (e.KeyCode == Keys.Escape) { CloseUp(); e.Handled = true; }
				};
				list.Dock = DockStyle.Fill;
				popup = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, KeyPreview = true };
				popup.Controls.Add(list);
				popup.Deactivate += (s, e) => CloseUp();
			}
			colsShown = DisplayLayout.Bands[0].Columns.List.Where(c => !c.Hidden).OrderBy(c => c.Header.DeclaredPosition < 0 ? int.MaxValue : c.Header.DeclaredPosition).ToList();
			rowsShown = ListRows.ToList();
			list.Rows.Clear();
			list.Columns.Clear();
			foreach (UltraGridColumn c in colsShown)
			{
				DataGridViewTextBoxColumn dc = new DataGridViewTextBoxColumn { HeaderText = c.Header.Caption, SortMode = DataGridViewColumnSortMode.NotSortable };
				if (c.Width > 0) dc.Width = c.Width;
				list.Columns.Add(dc);
			}
			list.AutoSizeColumnsMode = DisplayLayout.AutoFitColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
			list.ColumnHeadersVisible = DisplayLayout.Bands[0].ColHeadersVisible;
			list.RowCount = colsShown.Count == 0 ? 0 : rowsShown.Count;
			Size size = PreferredDropDownSize;
			int w = size.Width > 0 ? size.Width : Math.Max(Width, colsShown.Sum(c => c.Width > 0 ? c.Width : 100) + 20);
			int h = size.Height > 0 ? size.Height : Math.Min(300, 24 + 22 * Math.Max(1, rowsShown.Count));
			list.Size = new Size(w, h);
			popup.Size = list.Size;
			popup.Location = PointToScreen(new Point(0, Height));
			SyncList();
			Form owner = FindForm();
			if (owner != null && !popup.Visible) popup.Show(owner); else popup.Show();
			list.Focus();
		}

		private System.Collections.Generic.List<UltraGridRow> rowsShown = new System.Collections.Generic.List<UltraGridRow>();
		private System.Collections.Generic.List<UltraGridColumn> colsShown = new System.Collections.Generic.List<UltraGridColumn>();

		private UltraGridRow ListRowAtCurrent()
		{
			if (list == null || list.CurrentCell == null) return null;
			return rowsShown.ElementAtOrDefault(list.CurrentCell.RowIndex);
		}

		private void SyncList()
		{
			if (list == null || list.ColumnCount == 0) return;
			int i = SelectedRow == null ? -1 : rowsShown.IndexOf(SelectedRow);
			if (i >= 0 && i < list.RowCount) list.CurrentCell = list[0, i];
		}

		private void CloseUp()
		{
			if (popup == null || !popup.Visible) return;
			popup.Hide();
			if (box.CanFocus) box.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && popup != null) popup.Dispose();
			base.Dispose(disposing);
		}
	}

	public class CheckedListSettings
	{
		public string CheckStateMember { get; set; }
	}
}
