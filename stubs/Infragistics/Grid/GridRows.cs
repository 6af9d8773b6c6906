// Stand-in for the Infragistics UltraWinGrid rows and cells (commercial, not available here): rows over the bound list items, cells, row collections, child bands, selection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridRow : SubObjectBase
	{
		private Appearance appearance, cellAppearance, rowSelectorAppearance;
		private CellsCollection cells;
		private ChildBandsCollection childBands;
		internal readonly UltraGridBase Grid;
		internal object ListObject;                    // the bound item (DataRowView, object...); null for a template row
		internal RowsCollection ParentCollection;
		internal Dictionary<UltraGridColumn, object> Unbound;   // values of unbound columns, and of a template row
		internal Dictionary<string, object> Originals;            // values before the first edit, for CancelUpdate
		internal bool IsTemplate;
		internal UltraGridRow ConvertedTo;           // the real row a template row turned into
		internal bool IsPendingNew;
		internal bool FilteredOut;
		private bool hidden, expanded;

		internal UltraGridRow(UltraGridBase grid, UltraGridBand band, UltraGridRow parentRow, object listObject)
		{
			Grid = grid; Band = band; ParentRow = parentRow; ListObject = listObject;
		}

		public UltraGridBand Band { get; }
		public UltraGridRow ParentRow { get; }
		public CellsCollection Cells { get { return cells ?? (cells = new CellsCollection(this)); } }
		internal CellsCollection CellsOrNull { get { return cells; } }
		public int Index { get { return ParentCollection == null ? -1 : ParentCollection.List.IndexOf(this); } }
		// The row's position in the bound list, which sorting the grid does not change.
		public int ListIndex { get { return ParentCollection == null || ParentCollection.SourceList == null || ListObject == null ? -1 : ParentCollection.SourceList.IndexOf(ListObject); } }
		public Appearance Appearance { get { return appearance ?? (appearance = NewAppearance()); } }
		public Appearance CellAppearance { get { return cellAppearance ?? (cellAppearance = NewAppearance()); } }
		public Appearance RowSelectorAppearance { get { return rowSelectorAppearance ?? (rowSelectorAppearance = NewAppearance()); } }
		internal Appearance AppearanceOrNull { get { return appearance; } }
		internal Appearance CellAppearanceOrNull { get { return cellAppearance; } }
		public virtual bool IsGroupByRow { get { return false; } }
		public bool IsAddRow { get { return IsTemplate || IsPendingNew; } }
		public bool IsFilteredOut { get { return FilteredOut; } }
		public bool DataChanged { get; internal set; }
		public Activation Activation { get; set; }
		public int Height { get { return Grid.GetRowHeight(this); } }
		public bool Hidden { get { return hidden; } set { hidden = value; Grid.RowsVisibilityChanged(); } }
		/// <summary>
		/// Only expanding raises events, and a false answer from RaiseBeforeRowExpanded keeps the
		/// row collapsed. Collapsing raises nothing here, whereas Infragistics also raises
		/// BeforeRowCollapsed and AfterRowCollapsed.
		/// </summary>
		public bool Expanded
		{
			get { return expanded; }
			set
			{
				if (expanded == value) return;
				if (value && !Grid.RaiseBeforeRowExpanded(this)) return;
				expanded = value;
				Grid.RowsVisibilityChanged();
				if (value) Grid.RaiseAfterRowExpanded(this);
			}
		}
		public bool Selected
		{
			get { return Grid.Selected.Rows.Contains(this); }
			set { Grid.SetRowSelected(this, value); }
		}
		public ChildBandsCollection ChildBands { get { return childBands ?? (childBands = new ChildBandsCollection(this)); } }

		public void Activate() { Grid.ActiveRow = this; }
		public bool Delete(bool displayPrompt) { return Grid.DeleteRows(new[] { this }, displayPrompt); }
		public void Update() { Grid.CommitRow(this); }
		public void CancelUpdate() { Grid.CancelRowUpdate(this); }
		public void Refresh() { Grid.RefreshView(); }
		/// <summary>
		/// The body is empty in this stub, so the row height never changes. Infragistics resizes
		/// the row to fit its cell contents.
		/// </summary>
		public void PerformAutoSize() { }
		public void ExpandAll() { SetExpandedDeep(true); }

		internal void SetExpandedDeep(bool value)
		{
			expanded = value;
			UltraGridGroupByRow g = this as UltraGridGroupByRow;
			if (g != null)
				foreach (UltraGridRow r in g.GroupRows.List) r.SetExpandedDeep(value);
			else
				foreach (UltraGridChildBand cb in ChildBands.List)
					foreach (UltraGridRow r in cb.Rows.List) r.SetExpandedDeep(value);
			Grid.RowsVisibilityChanged();
		}

		/// <summary>
		/// The which and spanBands arguments are ignored, and the search always walks back through
		/// the row's own collection. For example, from Index 3 it checks rows 2, 1 and 0 and, when
		/// excludeHidden is set, gives the first visible one. Infragistics also finds other
		/// siblings and, with spanBands, crosses into other bands.
		/// </summary>
		public UltraGridRow GetSibling(SiblingRow which, bool spanBands, bool excludeHidden)
		{
			if (ParentCollection == null) return null;
			int i = Index - 1;
			for (; i >= 0; i--)
			{
				UltraGridRow r = ParentCollection.List[i];
				if (!excludeHidden || r.IsVisible) return r;
			}
			return null;
		}
		public bool HasPrevSibling(bool spanBands, bool excludeHidden) { return GetSibling(SiblingRow.Previous, spanBands, excludeHidden) != null; }

		internal bool IsVisible { get { return !hidden && !FilteredOut; } }

		internal object GetCellValue(UltraGridColumn column)
		{
			if (column.Property != null && ListObject != null)
			{
				try { return column.Property.GetValue(ListObject); }
				catch (Exception ex) when (ex is DeletedRowInaccessibleException || ex is RowNotInTableException || ex is IndexOutOfRangeException) { return null; }
			}
			object v;
			if (Unbound != null && Unbound.TryGetValue(column, out v)) return v;
			// Every row of an unbound column (and an add row's bound cell) starts with the column's default.
			if ((IsTemplate || !column.IsBound) && column.DefaultCellValue != null) return column.DefaultCellValue;
			// An add row's cell gives the bound table's default, as the row its first keystroke adds holds when the grid raises CellChange.
			if (IsTemplate && column.IsBound && ParentRow == null && Grid.RootList is DataView dv && dv.Table.Columns.Contains(column.Key)) return dv.Table.Columns[column.Key].DefaultValue;
			return IsTemplate && column.IsBound ? DBNull.Value : null;
		}

		internal void StoreCellValue(UltraGridColumn column, object value)
		{
			if (column.Property != null && ListObject != null)
			{
				if (!IsPendingNew)
				{
					if (Originals == null) Originals = new Dictionary<string, object>();
					if (!Originals.ContainsKey(column.Key)) Originals[column.Key] = GetCellValue(column);
				}
				column.Property.SetValue(ListObject, value);
			}
			else
			{
				if (Unbound == null) Unbound = new Dictionary<UltraGridColumn, object>();
				Unbound[column] = value;
			}
		}

		private Appearance NewAppearance()
		{
			Appearance a = new Appearance();
			a.SubObjectPropChanged += (s, e) => Grid.RefreshView();
			return a;
		}

		internal Appearance NewCellAppearance() { return NewAppearance(); }
	}

	public class UltraGridGroupByRow : UltraGridRow
	{
		internal readonly RowsCollection GroupRows;
		internal readonly UltraGridColumn GroupColumn;
		internal readonly object GroupValue;

		internal UltraGridGroupByRow(UltraGridBase grid, UltraGridBand band, UltraGridColumn column, object value)
			: base(grid, band, null, null)
		{
			GroupColumn = column; GroupValue = value;
			GroupRows = new RowsCollection(grid, band, null);
		}
		public override bool IsGroupByRow { get { return true; } }

		internal string Description
		{
			get
			{
				// The text has a fixed form: a group of 3 rows whose value formats as Paris under
				// a column captioned City gives "City: Paris (3 items)", and a single row ends in
				// "(1 item)". Override.GroupByRowDescriptionMask is not read here, whereas in
				// Infragistics that mask shapes the text.
				string text = UltraGridCell.FormatValue(GroupColumn, GroupValue);
				return GroupColumn.Header.Caption + ": " + text + " (" + GroupRows.List.Count + (GroupRows.List.Count == 1 ? " item)" : " items)");
			}
		}
	}

	// A display-only row introducing the rows of a child band (shows its column captions), or, given the rows it sums, a line of their summary footer.
	internal sealed class BandHeaderRow : UltraGridRow
	{
		internal BandHeaderRow(UltraGridBase grid, UltraGridBand band) : base(grid, band, null, null) { }
		internal RowsCollection Footer;
		internal int Line;
	}

	public class UltraGridCell : SubObjectBase
	{
		private Appearance appearance;
		private Activation? activation;
		private ColumnStyle? style;
		private IValueList valueList;

		internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }

		public UltraGridRow Row { get; }
		public UltraGridColumn Column { get; }
		public Appearance Appearance { get { return appearance ?? (appearance = Row.NewCellAppearance()); } }
		internal Appearance AppearanceOrNull { get { return appearance; } }

		// A cell of an add row that became a row reads and writes that row's cell.
		public object Value
		{
			get
			{
				return (Row.ConvertedTo ?? Row).GetCellValue(Column);
			}
			set { Row.Grid.SetCellValue(Row.ConvertedTo == null ? this : Row.ConvertedTo.Cells[Column], value, false); }
		}

		public string Text
		{
			get
			{
				if (IsInEditMode) return Row.Grid.EditText();
				return FormatValue(Column, Value, valueList);
			}
		}

		public Activation Activation { get { return activation ?? Column.CellActivation; } set { activation = value; Row.Grid.RefreshView(); } }
		internal bool ActivationSet { get { return activation.HasValue; } }
		public ColumnStyle Style { get { return style ?? Column.Style; } set { style = value; Row.Grid.LayoutChanged(); } }
		internal bool StyleSet { get { return style.HasValue; } }
		public IValueList ValueList { get { return valueList ?? Column.ValueList; } set { valueList = value; Row.Grid.LayoutChanged(); } }
		internal IValueList OwnValueList { get { return valueList; } }
		public System.ComponentModel.Component EditorComponent { get { return editorComponent; } set { editorComponent = value; Row.Grid.LayoutChanged(); } }
		private System.ComponentModel.Component editorComponent;
		public string ToolTipText { get; set; }
		public bool DataChanged { get { return Row.Grid.IsEditing(this) && Row.Grid.EditDirty(); } }
		public bool IsInEditMode { get { return Row.Grid.IsEditing(this); } }
		public bool Selected
		{
			get { return Row.Grid.Selected.Cells.Contains(this); }
			set { Row.Grid.SetCellSelected(this, value); }
		}

		public void Activate() { Row.Grid.ActiveCell = this; }
		public void CancelUpdate() { Row.Grid.CancelCellEdit(this); }

		internal static string FormatValue(UltraGridColumn column, object value, IValueList cellList = null)
		{
			if (value == null || value is DBNull) return column.NullText ?? "";
			IValueList list = cellList ?? column.ValueList ?? EditorLists.For(column.EditorComponent);
			if (list != null)
			{
				string t = list.GetText(value);
				if (t != null) return t;
			}
			if (!string.IsNullOrEmpty(column.Format) && value is IFormattable f)
			{
				try { return f.ToString(column.Format, null); } catch (FormatException) { }
			}
			if (value is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString("g");
			return Convert.ToString(value);
		}
	}

	public class CellsCollection : IEnumerable
	{
		private readonly UltraGridRow row;
		private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
		internal CellsCollection(UltraGridRow row) { this.row = row; }

		public UltraGridCell this[string key] { get { return this[row.Band.Columns[key]]; } }
		public UltraGridCell this[int index] { get { return this[row.Band.Columns[index]]; } }
		public UltraGridCell this[UltraGridColumn column]
		{
			get
			{
				UltraGridCell c;
				if (!cells.TryGetValue(column, out c)) cells[column] = c = new UltraGridCell(row, column);
				return c;
			}
		}
		public int Count { get { return row.Band.Columns.Count; } }
		internal UltraGridCell Existing(UltraGridColumn column)
		{
			UltraGridCell c;
			cells.TryGetValue(column, out c);
			return c;
		}
		public IEnumerator GetEnumerator()
		{
			foreach (UltraGridColumn c in row.Band.Columns.List.ToList()) yield return this[c];
		}
	}

	public class RowsCollection : IEnumerable<UltraGridRow>
	{
		private readonly UltraGridBase grid;
		internal readonly List<UltraGridRow> List = new List<UltraGridRow>();
		internal readonly UltraGridRow ParentRow;
		internal IList SourceList;
		internal UltraGridRow Template;

		internal RowsCollection(UltraGridBase grid, UltraGridBand band, UltraGridRow parentRow)
		{
			this.grid = grid; Band = band; ParentRow = parentRow;
		}

		public UltraGridBand Band { get; internal set; }
		public int Count { get { return List.Count; } }
		public UltraGridRow this[int index] { get { return List[index]; } }
		public UltraGridRow TemplateAddRow { get { return grid.GetTemplateRow(this); } }
		public void ExpandAll(bool recursive) { foreach (UltraGridRow r in List) { if (recursive) r.SetExpandedDeep(true); else r.Expanded = true; } }
		public void CollapseAll(bool recursive) { foreach (UltraGridRow r in List) { if (recursive) r.SetExpandedDeep(false); else r.Expanded = false; } }
		public IEnumerator<UltraGridRow> GetEnumerator() { return List.ToList().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class UltraGridChildBand
	{
		internal UltraGridChildBand(RowsCollection rows) { Rows = rows; }
		public RowsCollection Rows { get; }
	}

	public class ChildBandsCollection : IEnumerable
	{
		private readonly UltraGridRow row;
		private List<UltraGridChildBand> list;
		internal ChildBandsCollection(UltraGridRow row) { this.row = row; }
		internal List<UltraGridChildBand> List { get { return list ?? (list = row.Grid.BuildChildBands(row)); } }
		internal void Reset() { list = null; }
		public UltraGridChildBand this[int index] { get { return List[index]; } }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	public class Selected
	{
		public SelectedRowsCollection Rows { get; } = new SelectedRowsCollection();
		public SelectedCellsCollection Cells { get; } = new SelectedCellsCollection();
	}

	/// <summary>
	/// Offers no public Add or Clear here, so selection changes go through a row's Selected
	/// property, which calls Grid.SetRowSelected. The Infragistics collection can be changed
	/// directly.
	/// </summary>
	public class SelectedRowsCollection : IEnumerable
	{
		internal readonly List<UltraGridRow> List = new List<UltraGridRow>();
		public int Count { get { return List.Count; } }
		internal bool Contains(UltraGridRow r) { return List.Contains(r); }
		public IEnumerator GetEnumerator() { return List.ToList().GetEnumerator(); }
	}

	public class SelectedCellsCollection : IEnumerable
	{
		internal readonly List<UltraGridCell> List = new List<UltraGridCell>();
		internal bool Contains(UltraGridCell c) { return List.Contains(c); }
		public IEnumerator GetEnumerator() { return List.ToList().GetEnumerator(); }
	}
}
