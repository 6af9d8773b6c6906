// Stand-in for the Infragistics UltraWinGrid band and column objects (commercial, not available here): bands, columns, headers, groups, row layouts, summaries, filters, sorting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridBand : KeyedSubObjectBase
	{
		private UltraGridOverride ovr;
		internal readonly int DeclaredParentIndex;
		internal PropertyDescriptor ChildProperty;      // relation property of the parent band's items (null for band 0)
		internal UltraGridBand ParentBand;
		internal bool AutoCreated;

		public UltraGridBand(string key, int parentBandIndex) : base(key)
		{
			DeclaredParentIndex = parentBandIndex;
			Columns = new ColumnsCollection(this);
			ColumnFilters = new ColumnFiltersCollection(this);
			Summaries = new SummarySettingsCollection(this);
			Groups = new GroupsCollection(this);
			RowLayouts = new RowLayoutsCollection(this);
			SortedColumns = new SortedColumnsCollection(this);
		}

		public UltraGridLayout Layout { get; internal set; }
		public ColumnsCollection Columns { get; }
		public ColumnFiltersCollection ColumnFilters { get; }
		public SummarySettingsCollection Summaries { get; }
		public GroupsCollection Groups { get; }
		public RowLayoutsCollection RowLayouts { get; }
		public SortedColumnsCollection SortedColumns { get; }
		public CardSettings CardSettings { get; } = new CardSettings();
		public UltraGridOverride Override { get { return ovr ?? (ovr = new UltraGridOverride(Layout)); } }
		internal UltraGridOverride OverrideOrNull { get { return ovr; } }

		private RowLayoutStyle rowLayoutStyle;
		private bool useRowLayout, colHeadersVisible = true;
		/// <summary>
		/// Setting any style here, None included, also turns UseRowLayout on, whereas in the
		/// library RowLayoutStyle None means no row layout.
		/// </summary>
		public RowLayoutStyle RowLayoutStyle { get { return rowLayoutStyle; } set { rowLayoutStyle = value; useRowLayout = true; Changed(); } }
		public bool UseRowLayout { get { return useRowLayout; } set { useRowLayout = value; Changed(); } }
		public bool ColHeadersVisible { get { return colHeadersVisible; } set { colHeadersVisible = value; Changed(); } }
		public string SummaryFooterCaption { get; set; }
		public bool CardView { get; set; }
		public bool HeaderVisible { get; set; }
		public int ColHeaderLines { get; set; }
		public int GroupHeaderLines { get; set; }
		public RowLayoutLabelStyle RowLayoutLabelStyle { get; set; }

		public UltraGridRow AddNew()
		{
			UltraGridBase grid = Layout == null ? null : Layout.Grid;
			if (grid == null) return null;
			return grid.AddNewRow(this, null);
		}

		public void ClearGroupByColumns()
		{
			SortedColumns.ClearGroupBy();
		}

		internal void Changed()
		{
			if (Layout != null) Layout.Changed();
		}
	}

	public class ColumnsCollection : IEnumerable
	{
		private readonly UltraGridBand band;
		internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();
		internal ColumnsCollection(UltraGridBand band) { this.band = band; }

		public UltraGridColumn this[string key]
		{
			get
			{
				UltraGridColumn c = Find(key);
				if (c == null) throw new ArgumentException("Key not found: '" + key + "'", "key");
				return c;
			}
		}
		public UltraGridColumn this[int index] { get { return List[index]; } }
		public int Count { get { return List.Count; } }
		public bool Exists(string key) { return Find(key) != null; }

		public UltraGridColumn Add(UltraGridColumn column)
		{
			Adopt(column);
			band.Changed();
			return column;
		}
		public void AddRange(object[] columns)
		{
			foreach (object o in columns) Adopt((UltraGridColumn)o);
			band.Changed();
		}

		internal UltraGridColumn Find(string key)
		{
			if (key == null) return null;
			foreach (UltraGridColumn c in List)
				if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)) return c;
			return null;
		}

		// Adds a column or, when one with the same key exists, copies the settings onto it.
		internal void Adopt(UltraGridColumn column)
		{
			UltraGridColumn existing = Find(column.Key);
			if (existing != null && existing != column)
			{
				existing.CopySettings(column);
				existing.FromBinding = false;
				return;
			}
			if (existing == null)
			{
				column.Band = band;
				column.ParentCollection = List;
				if (column.Header.DeclaredPosition < 0) column.Header.DeclaredPosition = List.Count;
				List.Add(column);
			}
		}

		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	public class UltraGridColumn : KeyedSubObjectBase
	{
		private Appearance cellAppearance, cellButtonAppearance;
		internal PropertyDescriptor Property;   // null for an unbound column
		internal bool FromBinding;              // created for a bound field (dropped when a rebinding lacks it)
		internal SortIndicator SortIndicator;

		public UltraGridColumn(string key) : base(key)
		{
			Header = new ColumnHeader(this);
			RowLayoutColumnInfo = new RowLayoutColumnInfo(RowLayoutColumnInfoContext.Column, key, -1, DefaultableBoolean.Default);
		}
		/// <summary>
		/// These designer constructors ignore visiblePosition, the value list and the origins; the
		/// longest ones keep only the sort indicator and drop sortIndex and hiddenWhenGroupBy,
		/// while the library's constructors apply each argument.
		/// </summary>
		public UltraGridColumn(string key, int visiblePosition) : this(key) { }
		public UltraGridColumn(string key, int visiblePosition, string valueList) : this(key) { }
		public UltraGridColumn(string key, int visiblePosition, object valueList, int sortIndex, SortIndicator sortIndicator, bool hiddenWhenGroupBy) : this(key)
		{
			SortIndicator = sortIndicator;
		}
		// The designer's (key, index, valueList, groupId, originX, originY): the column belongs to the band's group of that id.
		public UltraGridColumn(string key, int visiblePosition, object valueList, int groupId, int originX, int originY) : this(key) { this.groupId = groupId; }
		public UltraGridColumn(string key, int visiblePosition, string valueList, int groupId, int originX, int originY) : this(key) { this.groupId = groupId; }
		public UltraGridColumn(string key, int visiblePosition, object valueList, int groupId, int originX, int originY, int sortIndex, SortIndicator sortIndicator, bool hiddenWhenGroupBy) : this(key)
		{
			SortIndicator = sortIndicator;
		}

		public UltraGridBand Band { get; internal set; }
		public ColumnHeader Header { get; }
		public RowLayoutColumnInfo RowLayoutColumnInfo { get; }

		internal void RemoveFromBand()
		{
			if (Band == null) return;
			Band.Columns.List.Remove(this);
			ParentCollection = null;
		}

		private bool hidden, tabStop = true;
		private int width;
		private Activation cellActivation;
		private string format, maskInput, nullText;
		private ColumnStyle style;
		private IValueList valueList;
		private Type dataType;
		private Component editorComponent;
		private CharacterCasing characterCasing;
		private CellClickAction cellClickAction;
		private int maxLength;

		public bool Hidden { get { return hidden; } set { hidden = value; Changed(); } }
		public int Width { get { return width; } set { width = value; Changed(); } }
		public Activation CellActivation { get { return cellActivation; } set { cellActivation = value; Changed(); } }
		public string Format { get { return format; } set { format = value; Changed(); } }
		public ColumnStyle Style { get { return style; } set { style = value; Changed(); } }
		public bool TabStop { get { return tabStop; } set { tabStop = value; } }
		public string MaskInput { get { return maskInput; } set { maskInput = value; } }
		public string NullText { get { return nullText; } set { nullText = value; Changed(); } }
		public IValueList ValueList
		{
			get { return valueList; }
			set
			{
				if (value == valueList) return;
				valueList = value;
				ValueList vl = value as ValueList;
				if (vl != null) vl.ValueListItems.Changed += (s, e) => { if (Band != null && Band.Layout != null && Band.Layout.Grid != null) Band.Layout.Grid.RefreshView(); };
				Changed();
			}
		}
		public Component EditorComponent { get { return editorComponent; } set { editorComponent = value; Changed(); } }
		public Control EditorControl { get { return editorComponent as Control; } set { EditorComponent = value; } }
		public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; } }
		/// <summary>
		/// The assigned value is ignored: any Case sets upper-case entry here, whereas the library
		/// applies the value given.
		/// </summary>
		public Case Case { set { characterCasing = CharacterCasing.Upper; } }
		public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = value; } }
		public int MaxLength { get { return maxLength; } set { maxLength = value; Changed(); } }
		public object DefaultCellValue { get; set; }
		public AllowRowSummaries AllowRowSummaries { get; set; }
		public DefaultableBoolean HiddenWhenGroupBy { get; set; }
		public DefaultableBoolean AllowRowFiltering { get; set; }
		public DefaultableBoolean CellMultiLine { get; set; }
		public ColumnAutoSizeMode AutoSizeMode { get; set; }
		public FilterOperandStyle FilterOperandStyle { get; set; }
		public FilterOperatorLocation FilterOperatorLocation { get; set; }
		private readonly int groupId;
		private UltraGridGroup group;
		public UltraGridGroup Group
		{
			get { return group ?? (groupId == 0 || Band == null ? null : Band.Groups.ById(groupId)); }
			set { group = value; }
		}

		public Type DataType
		{
			get { return dataType ?? (Property != null ? Property.PropertyType : typeof(string)); }
			set { dataType = value; Changed(); }
		}

		public Appearance CellAppearance { get { return cellAppearance ?? (cellAppearance = Watch(new Appearance())); } set { cellAppearance = Watch(value); Changed(); } }

		private Appearance Watch(Appearance a)
		{
			if (a != null) a.SubObjectPropChanged += (s, e) => { if (Band != null && Band.Layout != null && Band.Layout.Grid != null) Band.Layout.Grid.RefreshView(); };
			return a;
		}
		public Appearance CellButtonAppearance { get { return cellButtonAppearance ?? (cellButtonAppearance = new Appearance()); } set { cellButtonAppearance = value; } }
		internal Appearance CellAppearanceOrNull { get { return cellAppearance; } }

		internal bool IsBound { get { return Property != null; } }

		internal bool IsHiddenNow
		{
			get
			{
				if (hidden) return true;
				if (Band != null && HiddenWhenGroupBy != DefaultableBoolean.False && Band.SortedColumns.IsGroupBy(this))
					return HiddenWhenGroupBy == DefaultableBoolean.True;
				return false;
			}
		}

		internal void CopySettings(UltraGridColumn src)
		{
			hidden = src.hidden; tabStop = src.tabStop; width = src.width; cellActivation = src.cellActivation;
			format = src.format; maskInput = src.maskInput; nullText = src.nullText; style = src.style;
			valueList = src.valueList; dataType = src.dataType ?? dataType; editorComponent = src.editorComponent;
			characterCasing = src.characterCasing; cellClickAction = src.cellClickAction; maxLength = src.maxLength;
			DefaultCellValue = src.DefaultCellValue; AllowRowSummaries = src.AllowRowSummaries; HiddenWhenGroupBy = src.HiddenWhenGroupBy;
			AllowRowFiltering = src.AllowRowFiltering; CellMultiLine = src.CellMultiLine; Group = src.Group;
			if (src.cellAppearance != null) cellAppearance = src.cellAppearance;
			if (src.cellButtonAppearance != null) cellButtonAppearance = src.cellButtonAppearance;
			if (src.SortIndicator != SortIndicator.None) SortIndicator = src.SortIndicator;
			Header.CopyFrom(src.Header);
			RowLayoutColumnInfo.CopyFrom(src.RowLayoutColumnInfo);
		}

		internal void Changed()
		{
			if (Band != null) Band.Changed();
		}
	}

	public class ColumnHeader
	{
		private readonly UltraGridColumn column;
		private string caption;
		internal int DeclaredPosition = -1;
		internal bool PositionSet;
		internal ColumnHeader(UltraGridColumn column) { this.column = column; }

		public string Caption { get { return caption ?? column.Key; } set { caption = value; column.Changed(); } }
		public int VisiblePosition
		{
			get { return DeclaredPosition; }
			set
			{
				// Like the real grid, moving a header shifts the others of the band to keep positions distinct.
				if (column.Band != null)
				{
					List<UltraGridColumn> ordered = column.Band.Columns.List.FindAll(c => c != column);
					ordered.Sort((a, b) => a.Header.DeclaredPosition.CompareTo(b.Header.DeclaredPosition));
					int pos = Math.Max(0, Math.Min(value, ordered.Count));
					ordered.Insert(pos, column);
					for (int i = 0; i < ordered.Count; i++) ordered[i].Header.DeclaredPosition = i;
				}
				else DeclaredPosition = value;
				PositionSet = true;
				column.Changed();
			}
		}
		public HeaderCheckBoxAlignment CheckBoxAlignment { get; set; }
		public HeaderCheckBoxSynchronization CheckBoxSynchronization { get; set; }
		public HeaderCheckBoxVisibility CheckBoxVisibility { get; set; }
		public TextOrientationInfo TextOrientation { get; set; }
		public string ToolTipText { get; set; }

		internal void CopyFrom(ColumnHeader src)
		{
			if (src.caption != null) caption = src.caption;
			if (src.PositionSet || src.DeclaredPosition >= 0) { DeclaredPosition = src.DeclaredPosition; PositionSet = true; }
			ToolTipText = src.ToolTipText ?? ToolTipText;
		}
	}

	public class GroupHeader
	{
		public int VisiblePosition { get; set; }
		public string Caption { get; set; }
	}

	public class UltraGridGroup : KeyedSubObjectBase
	{
		private Appearance cellAppearance;
		internal readonly int Id;
		public UltraGridGroup(string key, int index) : base(key)
		{
			Id = index;
			RowLayoutGroupInfo = new RowLayoutColumnInfo(RowLayoutColumnInfoContext.Group, key, -1, DefaultableBoolean.Default);
			Columns = new GroupColumnsCollection(this);
		}
		internal UltraGridBand Band;
		public GroupHeader Header { get; } = new GroupHeader();
		public bool Hidden { get; set; }
		public RowLayoutColumnInfo RowLayoutGroupInfo { get; }
		public Appearance CellAppearance { get { return cellAppearance ?? (cellAppearance = new Appearance()); } set { cellAppearance = value; } }
		public GroupColumnsCollection Columns { get; }
	}

	public class GroupColumnsCollection
	{
		private readonly UltraGridGroup group;
		private readonly List<UltraGridColumn> list = new List<UltraGridColumn>();
		internal GroupColumnsCollection(UltraGridGroup group) { this.group = group; }
		public int Count { get { return list.Count; } }
		public UltraGridColumn Add(UltraGridColumn column, int position)
		{
			list.Remove(column);
			list.Insert(Math.Max(0, Math.Min(position, list.Count)), column);
			column.Group = group;
			return column;
		}
	}

	public class GroupsCollection : IEnumerable
	{
		private readonly UltraGridBand band;
		private readonly List<UltraGridGroup> list = new List<UltraGridGroup>();
		internal GroupsCollection(UltraGridBand band) { this.band = band; }
		internal UltraGridGroup ById(int id) { return list.Find(x => x.Id == id); }

		public UltraGridGroup this[string key]
		{
			get
			{
				UltraGridGroup g = list.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
				if (g == null) throw new ArgumentException("Key not found: '" + key + "'", "key");
				return g;
			}
		}
		public UltraGridGroup Add(UltraGridGroup group)
		{
			if (!list.Contains(group)) { group.Band = band; list.Add(group); }
			return group;
		}
		public UltraGridGroup Add(string key) { return Add(new UltraGridGroup(key, list.Count)); }
		public void AddRange(UltraGridGroup[] groups) { foreach (UltraGridGroup g in groups) Add(g); }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	public class RowLayoutColumnInfo
	{
		internal readonly RowLayoutColumnInfoContext Context;
		internal readonly string Key;
		internal readonly DefaultableBoolean HiddenSetting;
		internal bool OriginSet;
		private int originX = -1, originY = -1;

		public RowLayoutColumnInfo(RowLayoutColumnInfoContext context, string key, int parentGroupIndex, DefaultableBoolean hidden)
		{
			Context = context; Key = key; HiddenSetting = hidden;
		}
		public int OriginX { get { return originX; } set { originX = value; OriginSet = true; } }
		public int OriginY { get { return originY; } set { originY = value; OriginSet = true; } }
		public int SpanX { get; set; } = 2;
		public int SpanY { get; set; } = 2;
		public Size PreferredCellSize { get; set; }
		public Size PreferredLabelSize { get; set; }
		public int LabelSpan { get; set; }

		internal void CopyFrom(RowLayoutColumnInfo src)
		{
			if (src.OriginSet) { originX = src.originX; originY = src.originY; OriginSet = true; }
			SpanX = src.SpanX; SpanY = src.SpanY; LabelSpan = src.LabelSpan;
			if (!src.PreferredCellSize.IsEmpty) PreferredCellSize = src.PreferredCellSize;
			if (!src.PreferredLabelSize.IsEmpty) PreferredLabelSize = src.PreferredLabelSize;
		}
	}

	public class RowLayoutColumnInfosCollection : IEnumerable
	{
		internal readonly List<RowLayoutColumnInfo> List = new List<RowLayoutColumnInfo>();
		public void AddRange(RowLayoutColumnInfo[] infos) { List.AddRange(infos); }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	public class RowLayout : KeyedSubObjectBase
	{
		internal UltraGridBand Band;
		public RowLayout(string key) : base(key) { }
		public RowLayoutColumnInfosCollection ColumnInfos { get; } = new RowLayoutColumnInfosCollection();
		public RowLayoutStyle RowLayoutStyle { get; set; }
		public CardStyle CardViewStyle { get; set; }

		// Copies this saved arrangement onto the band's columns (position, size, hidden).
		public void Apply()
		{
			if (Band == null) return;
			foreach (RowLayoutColumnInfo info in ColumnInfos.List)
			{
				if (info.Context != RowLayoutColumnInfoContext.Group)
				{
					UltraGridColumn c = Band.Columns.Find(info.Key);
					if (c == null) continue;
					c.RowLayoutColumnInfo.CopyFrom(info);
					if (info.HiddenSetting != DefaultableBoolean.Default) c.Hidden = info.HiddenSetting == DefaultableBoolean.True;
				}
			}
			Band.RowLayoutStyle = RowLayoutStyle;
			Band.Changed();
		}
	}

	public class RowLayoutsCollection
	{
		private readonly UltraGridBand band;
		internal readonly List<RowLayout> List = new List<RowLayout>();
		internal RowLayoutsCollection(UltraGridBand band) { this.band = band; }
		public RowLayout this[int index] { get { return List[index]; } }
		public void AddRange(RowLayout[] layouts) { foreach (RowLayout l in layouts) Adopt(l); }
		internal void Adopt(RowLayout l) { l.Band = band; List.Add(l); }
	}

	public class SortedColumnsCollection
	{
		private readonly UltraGridBand band;
		internal readonly List<KeyValuePair<UltraGridColumn, bool>> GroupBy = new List<KeyValuePair<UltraGridColumn, bool>>();
		internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }

		public void Add(string key, bool descending, bool groupBy)
		{
			UltraGridColumn c = band.Columns[key];
			c.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
			if (groupBy && !IsGroupBy(c)) GroupBy.Add(new KeyValuePair<UltraGridColumn, bool>(c, descending));
			else if (!groupBy) band.SortedColumns.MakeLastSort(c);
			band.Changed();
			if (band.Layout != null && band.Layout.Grid != null) band.Layout.Grid.RebuildRows();
		}

		internal readonly List<UltraGridColumn> Sorts = new List<UltraGridColumn>();
		internal void MakeLastSort(UltraGridColumn c) { Sorts.Remove(c); Sorts.Add(c); }
		internal bool IsGroupBy(UltraGridColumn c) { return GroupBy.Exists(p => p.Key == c); }
		internal void ClearGroupBy()
		{
			GroupBy.Clear();
			band.Changed();
			if (band.Layout != null && band.Layout.Grid != null) band.Layout.Grid.RebuildRows();
		}
	}

	public class SummarySettings : KeyedSubObjectBase
	{
		private Appearance appearance;
		internal UltraGridBand Band;
		internal SummaryType SummaryType;
		internal UltraGridColumn SourceColumn;
		internal SummaryPosition SummaryPosition;
		internal object LastValue;

		internal SummarySettings(string key, SummaryType type, UltraGridColumn column, SummaryPosition position) : base(key)
		{
			SummaryType = type; SourceColumn = column; SummaryPosition = position;
		}
		public string DisplayFormat { get; set; }
		public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } }

		internal object Compute(IEnumerable<UltraGridRow> rows)
		{
			decimal sum = 0, min = 0, max = 0; int n = 0;
			foreach (UltraGridRow r in rows)
			{
				object v = r.GetCellValue(SourceColumn);
				if (v == null || v is DBNull) continue;
				decimal d;
				try { d = Convert.ToDecimal(v); } catch { continue; }
				if (n == 0) { min = d; max = d; }
				sum += d; min = Math.Min(min, d); max = Math.Max(max, d); n++;
			}
			// Every type other than Maximum, Minimum and Average returns the sum, so a Count
			// summary adds the values instead of counting rows as the library does, and a Sum with
			// no usable values gives 0 rather than null.
			switch (SummaryType)
			{
				case SummaryType.Maximum: return n == 0 ? (object)null : max;
				case SummaryType.Minimum: return n == 0 ? (object)null : min;
				case SummaryType.Average: return n == 0 ? (object)null : sum / n;
				default: return sum;
			}
		}

		internal string FormatValue(object value)
		{
			string fmt = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
			try { return string.Format(fmt, value); } catch (FormatException) { return Convert.ToString(value); }
		}
	}

	public class SummarySettingsCollection
	{
		private readonly UltraGridBand band;
		internal readonly List<SummarySettings> List = new List<SummarySettings>();
		internal SummarySettingsCollection(UltraGridBand band) { this.band = band; }

		public SummarySettings this[string key]
		{
			get
			{
				SummarySettings s = List.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
				if (s == null) throw new ArgumentException("Key not found: '" + key + "'", "key");
				return s;
			}
		}
		public SummarySettings Add(SummaryType type, UltraGridColumn column) { return Add(null, type, column, SummaryPosition.UseSummaryPositionColumn); }
		public SummarySettings Add(string key, SummaryType type, UltraGridColumn column) { return Add(key, type, column, SummaryPosition.UseSummaryPositionColumn); }
		public SummarySettings Add(string key, SummaryType type, UltraGridColumn column, SummaryPosition position)
		{
			SummarySettings s = new SummarySettings(key, type, column, position);
			Adopt(s);
			band.Changed();
			return s;
		}
		internal void Adopt(SummarySettings s)
		{
			s.Band = band;
			if (s.SourceColumn != null && s.SourceColumn.Band != band)
			{
				UltraGridColumn c = band.Columns.Find(s.SourceColumn.Key);
				if (c != null) s.SourceColumn = c;
			}
			List.Add(s);
		}
		public void Clear()
		{
			List.Clear();
			band.Changed();
		}
	}

	public class FilterCondition
	{
		internal readonly FilterComparisionOperator Operator;
		internal readonly object Operand;
		private System.Text.RegularExpressions.Regex like;
		internal FilterCondition(FilterComparisionOperator op, object operand) { Operator = op; Operand = operand; }

		internal bool Matches(object value)
		{
			// Only Equals has its own test; every other operator, NotEquals and GreaterThan
			// included, falls through to the Like match below, whereas the library evaluates each
			// operator by its own comparison.
			if (Operator == FilterComparisionOperator.Equals)
			{
				if (Operand == null || Operand is DBNull) return value == null || value is DBNull;
				if (value == null || value is DBNull) return false;
				if (Operand is string || value is string)
					return string.Equals(Convert.ToString(value).Trim(), Convert.ToString(Operand).Trim(), StringComparison.OrdinalIgnoreCase);
				try { return Convert.ChangeType(Operand, value.GetType()).Equals(value); } catch { return false; }
			}
			// Like: '*' any run, '?' one character, case-insensitive; no wildcard means "contains".
			string text = value == null || value is DBNull ? "" : Convert.ToString(value);
			if (like == null)
			{
				string pattern = Convert.ToString(Operand) ?? "";
				if (pattern.IndexOf('*') < 0 && pattern.IndexOf('?') < 0) pattern = "*" + pattern + "*";
				string regex = "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".") + "$";
				like = new System.Text.RegularExpressions.Regex(regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
			}
			return like.IsMatch(text);
		}
	}

	public class FilterConditionsCollection
	{
		private readonly ColumnFilter filter;
		internal readonly List<FilterCondition> List = new List<FilterCondition>();
		internal FilterConditionsCollection(ColumnFilter filter) { this.filter = filter; }

		public FilterCondition Add(FilterComparisionOperator op, object operand)
		{
			FilterCondition c = new FilterCondition(op, operand);
			List.Add(c);
			filter.Changed();
			return c;
		}
		public void Clear()
		{
			List.Clear();
			filter.Changed();
		}
	}

	public class ColumnFilter
	{
		internal readonly UltraGridBand Band;
		internal readonly string Key;
		internal ColumnFilter(UltraGridBand band, string key)
		{
			Band = band; Key = key;
			FilterConditions = new FilterConditionsCollection(this);
		}
		public FilterConditionsCollection FilterConditions { get; }
		public FilterLogicalOperator LogicalOperator { get; set; }

		internal bool Matches(UltraGridRow row)
		{
			if (FilterConditions.List.Count == 0) return true;
			UltraGridColumn c = Band.Columns.Find(Key);
			object v = c == null ? null : row.GetCellValue(c);
			bool or = LogicalOperator == FilterLogicalOperator.Or;
			foreach (FilterCondition fc in FilterConditions.List)
			{
				bool m = fc.Matches(v);
				if (or && m) return true;
				if (!or && !m) return false;
			}
			return !or;
		}

		internal void Changed()
		{
			if (Band.Layout != null && Band.Layout.Grid != null) Band.Layout.Grid.RebuildRows();
		}
	}

	public class ColumnFiltersCollection
	{
		private readonly UltraGridBand band;
		internal readonly Dictionary<string, ColumnFilter> Map = new Dictionary<string, ColumnFilter>(StringComparer.OrdinalIgnoreCase);
		internal ColumnFiltersCollection(UltraGridBand band) { this.band = band; }

		public ColumnFilter this[string key]
		{
			get
			{
				ColumnFilter f;
				if (!Map.TryGetValue(key, out f)) Map[key] = f = new ColumnFilter(band, key);
				return f;
			}
		}
		public void ClearAllFilters()
		{
			foreach (ColumnFilter f in Map.Values) f.FilterConditions.List.Clear();
			if (band.Layout != null && band.Layout.Grid != null) band.Layout.Grid.RebuildRows();
		}
		internal bool Matches(UltraGridRow row)
		{
			foreach (ColumnFilter f in Map.Values)
				if (!f.Matches(row)) return false;
			return true;
		}
	}
}
