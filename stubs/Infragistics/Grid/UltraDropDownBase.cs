// Stand-in for Infragistics UltraDropDownBase and UltraDropDown (commercial, not available here): bound lists used as value lists (ValueMember <-> DisplayMember) by grid columns.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public abstract class UltraDropDownBase : UltraGridBase, IValueList
	{
		private string displayMember = "", valueMember = "";
		private Appearance appearance;
		private UltraGridRow selectedRow;

		public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnMembersChanged(); } }
		public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnMembersChanged(); } }
		public Size PreferredDropDownSize { get; set; }
		public Appearance Appearance
		{
			get { return appearance ?? (appearance = new Appearance()); }
			set { appearance = value; OnAppearanceChanged(); }
		}
		internal Appearance AppearanceOrNull { get { return appearance; } }

		public UltraGridRow SelectedRow { get { return selectedRow; } }

		public override UltraGridRow ActiveRow
		{
			get { return selectedRow; }
			set { SelectRow(value, true); }
		}

		internal virtual void OnMembersChanged() { }
		internal virtual void OnAppearanceChanged() { }

		// Sets the selected row; raise = whether ValueChanged/RowSelected should follow.
		internal virtual void SelectRow(UltraGridRow row, bool raise)
		{
			selectedRow = row;
			SetActiveSilently(row, null);
		}

		internal UltraGridColumn ValueColumn { get { return MemberColumn(valueMember); } }
		internal UltraGridColumn DisplayColumn { get { return MemberColumn(displayMember) ?? ValueColumn; } }

		private UltraGridColumn MemberColumn(string member)
		{
			UltraGridBand band = DisplayLayout.Bands[0];
			UltraGridColumn c = string.IsNullOrEmpty(member) ? null : band.Columns.Find(member);
			return c ?? band.Columns.List.FirstOrDefault(x => x.IsBound);
		}

		internal IEnumerable<UltraGridRow> ListRows { get { return DataRowsOf(Rows).Where(r => !r.FilteredOut && !r.Hidden); } }

		internal object ValueOf(UltraGridRow row)
		{
			UltraGridColumn c = ValueColumn;
			return row == null || c == null ? null : row.GetCellValue(c);
		}

		internal string TextOf(UltraGridRow row)
		{
			UltraGridColumn c = DisplayColumn;
			if (row == null || c == null) return "";
			object v = row.GetCellValue(c);
			return v == null || v is DBNull ? "" : Convert.ToString(v);
		}

		internal UltraGridRow FindByValue(object value)
		{
			if (value == null || value is DBNull) return null;
			return ListRows.FirstOrDefault(r => ValueCompare.AreEqual(ValueOf(r), value));
		}

		internal UltraGridRow FindByText(string text, bool prefix)
		{
			if (string.IsNullOrEmpty(text)) return null;
			return ListRows.FirstOrDefault(r => prefix
				? TextOf(r).StartsWith(text, StringComparison.CurrentCultureIgnoreCase)
				: string.Equals(TextOf(r).Trim(), text.Trim(), StringComparison.CurrentCultureIgnoreCase));
		}

		string IValueList.GetText(object dataValue)
		{
			UltraGridRow r = FindByValue(dataValue);
			return r == null ? null : TextOf(r);
		}

		bool IValueList.TryGetValue(string displayText, out object dataValue)
		{
			UltraGridRow r = FindByText(displayText, false);
			dataValue = r == null ? null : ValueOf(r);
			return r != null;
		}

		IEnumerable<KeyValuePair<object, string>> IValueList.GetItems()
		{
			foreach (UltraGridRow r in ListRows.ToList()) yield return new KeyValuePair<object, string>(ValueOf(r), TextOf(r));
		}
	}

	public class UltraDropDown : UltraDropDownBase
	{
		public UltraDropDown()
		{
			Visible = false;
		}

		public int DropDownWidth { get; set; }

		// A drop-down is never shown on the form itself; grid cells show its rows.
		protected override void SetVisibleCore(bool value) { base.SetVisibleCore(false); }
	}
}
