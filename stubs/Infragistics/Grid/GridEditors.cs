// Stand-in for the Infragistics grid drop-down cell editor (commercial, not available here): a DataGridView cell and combo box that edit a cell through its value list.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	// Value lists of the editors a column can use: a ValueList, an UltraCombo/UltraDropDown, or an UltraComboEditor's items.
	internal static class EditorLists
	{
		internal static IValueList For(object editor)
		{
			IValueList l = editor as IValueList;
			if (l != null) return l;
			Infragistics.Win.UltraWinEditors.UltraComboEditor ce = editor as Infragistics.Win.UltraWinEditors.UltraComboEditor;
			return ce == null ? null : new ItemsList(ce.Items);
		}

		private sealed class ItemsList : IValueList
		{
			private readonly ValueListItemsCollection items;
			internal ItemsList(ValueListItemsCollection items) { this.items = items; }

			public string GetText(object dataValue)
			{
				foreach (ValueListItem i in items) if (ValueCompare.AreEqual(i.DataValue, dataValue)) return i.DisplayText;
				return null;
			}

			public bool TryGetValue(string displayText, out object dataValue)
			{
				foreach (ValueListItem i in items)
					if (string.Equals(i.DisplayText, displayText, StringComparison.CurrentCultureIgnoreCase)) { dataValue = i.DataValue; return true; }
				dataValue = null;
				return false;
			}

			public IEnumerable<KeyValuePair<object, string>> GetItems()
			{
				foreach (ValueListItem i in items) yield return new KeyValuePair<object, string>(i.DataValue, i.DisplayText);
			}
		}
	}

	// Derives from DataGridViewCell (not the text-box cell) so the grid really uses ValueListEditor as editing control.
	internal sealed class ValueListCell : DataGridViewCell
	{
		public override Type EditType { get { return typeof(ValueListEditor); } }
		public override Type ValueType { get { return typeof(string); } }
		public override Type FormattedValueType { get { return typeof(string); } }

		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle style)
		{
			base.InitializeEditingControl(rowIndex, initialFormattedValue, style);
			ValueListEditor ed = DataGridView.EditingControl as ValueListEditor;
			UltraGrid grid = DataGridView.Parent as UltraGrid;
			if (ed == null || grid == null) return;
			ed.EditingControlDataGridView = DataGridView;
			ed.Visible = true;
			ed.ApplyCellStyleToEditingControl(style);
			ed.Fill(grid.ListAt(rowIndex, ColumnIndex), grid.ListOnlyAt(rowIndex, ColumnIndex), grid.CurrentValueAt(rowIndex, ColumnIndex), Convert.ToString(initialFormattedValue));
		}

		public override void DetachEditingControl()
		{
			Control ed = DataGridView == null ? null : DataGridView.EditingControl;
			base.DetachEditingControl();
			// Mono leaves a custom editing control on screen after the edit; hide it (shown again on the next edit).
			if (ed is ValueListEditor) ed.Visible = false;
		}

		public override bool KeyEntersEditMode(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) return true;
			if (e.Control || e.Alt) return false;
			return e.KeyCode == Keys.Space || (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.Z) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.Divide) || (e.KeyCode >= Keys.OemSemicolon && e.KeyCode <= Keys.OemBackslash);
		}

		protected override void Paint(Graphics g, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates state, object value,
			object formattedValue, string errorText, DataGridViewCellStyle style, DataGridViewAdvancedBorderStyle border, DataGridViewPaintParts parts)
		{
			bool selected = (state & DataGridViewElementStates.Selected) != 0;
			if ((parts & DataGridViewPaintParts.Background) != 0)
				using (SolidBrush b = new SolidBrush(selected ? style.SelectionBackColor : style.BackColor)) g.FillRectangle(b, cellBounds);
			if ((parts & DataGridViewPaintParts.Border) != 0) PaintBorder(g, clipBounds, cellBounds, style, border);
			if ((parts & DataGridViewPaintParts.ContentForeground) != 0 && formattedValue != null)
			{
				Rectangle r = new Rectangle(cellBounds.X + 2, cellBounds.Y, cellBounds.Width - 4, cellBounds.Height - 1);
				TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix;
				if (style.Alignment == DataGridViewContentAlignment.MiddleRight) flags |= TextFormatFlags.Right;
				else if (style.Alignment == DataGridViewContentAlignment.MiddleCenter) flags |= TextFormatFlags.HorizontalCenter;
				TextRenderer.DrawText(g, formattedValue.ToString(), style.Font, r, selected ? style.SelectionForeColor : style.ForeColor, flags);
			}
		}
	}

	internal sealed class ValueListEditor : Infragistics.Win.UltraWinEditors.EditorComboBox, IDataGridViewEditingControl
	{
		private readonly List<object> values = new List<object>();
		private bool filling;

		public ValueListEditor()
		{
			FlatStyle = FlatStyle.Flat;
		}

		internal void Fill(IValueList list, bool listOnly, object current, string text)
		{
			filling = true;
			try
			{
				Items.Clear();
				values.Clear();
				DropDownStyle = listOnly ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
				int sel = -1;
				if (list != null)
					foreach (KeyValuePair<object, string> kv in list.GetItems())
					{
						if (sel < 0 && current != null && !(current is DBNull) && ValueCompare.AreEqual(kv.Key, current)) sel = values.Count;
						values.Add(kv.Key);
						Items.Add(kv.Value ?? "");
					}
				// A list-only editor shows and keeps a value the list lacks (Mono's BeginEdit writes the editor's text back into it); an item
				// showing that text already stands for it, so the list holds each item once.
				if (sel < 0 && listOnly && current != null && !(current is DBNull) && (sel = Items.IndexOf(text)) < 0) { sel = values.Count; values.Add(current); Items.Add(text); }
				SelectedIndex = sel;
				if (sel < 0 && !listOnly) Text = text;
			}
			finally { filling = false; }
			EditingControlValueChanged = false;
		}

		// A key of the open list: Up and Down move in it, Return picks the item and Escape closes it; the edit stays (the combo box's own keys).
		internal bool ListKey(Keys keyData)
		{
			Keys k = keyData & Keys.KeyCode;
			if (!DroppedDown || (keyData & (Keys.Control | Keys.Alt)) != 0 || (k != Keys.Escape && k != Keys.Up && k != Keys.Down && k != Keys.Enter)) return false;
			OnKeyDown(new KeyEventArgs(keyData));
			return true;
		}

		internal object SelectedDataValue { get { return SelectedIndex >= 0 && SelectedIndex < values.Count ? values[SelectedIndex] : null; } }

		public DataGridView EditingControlDataGridView { get; set; }
		public object EditingControlFormattedValue { get { return Text; } set { Text = Convert.ToString(value); } }
		public int EditingControlRowIndex { get; set; }
		public bool EditingControlValueChanged { get; set; }
		public Cursor EditingPanelCursor { get { return Cursors.Default; } }
		public bool RepositionEditingControlOnValueChange { get { return false; } }

		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style)
		{
			Font = style.Font;
			BackColor = style.BackColor.IsEmpty || style.BackColor.A < 255 ? System.Drawing.SystemColors.Window : style.BackColor;
			ForeColor = style.ForeColor;
		}

		public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
		{
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Up:
				case Keys.Down:
				case Keys.PageUp:
				case Keys.PageDown:
				case Keys.F4:
					return true;
				case Keys.Home:
				case Keys.End:
				case Keys.Left:
				case Keys.Right:
					return DropDownStyle == ComboBoxStyle.DropDown;
			}
			return !dataGridViewWantsInputKey;
		}

		// Mono's view keeps this editor after its cell's edit: a check box cell edited after it is read from the cell, not this text.
		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
		{
			IDataGridViewEditingCell cell = EditingControlDataGridView == null ? null : EditingControlDataGridView.CurrentCell as IDataGridViewEditingCell;
			return cell != null ? cell.GetEditingCellFormattedValue(context) : Text;
		}

		public void PrepareEditingControlForEdit(bool selectAll)
		{
			if (selectAll && DropDownStyle == ComboBoxStyle.DropDown) SelectAll();
		}

		private void Changed()
		{
			if (filling) return;
			EditingControlValueChanged = true;
			if (EditingControlDataGridView != null) EditingControlDataGridView.NotifyCurrentCellDirty(true);
			UltraGrid grid = EditingControlDataGridView == null ? null : EditingControlDataGridView.Parent as UltraGrid;
			if (grid != null) grid.RaiseCellChange();
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			Changed();
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (DropDownStyle == ComboBoxStyle.DropDown) Changed();
		}
	}
}
