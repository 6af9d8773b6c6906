// Stand-in for the Infragistics UltraWinGrid layout objects (commercial, not available here): layout, override, add-new box, group-by box, scroll regions, band serializer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridLayout : KeyedSubObjectBase
	{
		private readonly UltraGridBase grid;
		private Appearance appearance, captionAppearance;
		private ValueListsCollection valueLists;

		internal UltraGridLayout(UltraGridBase grid)
		{
			this.grid = grid;
			Bands = new BandsCollection(this);
			Override = new UltraGridOverride(this);
			BandsSerializer = new BandsSerializer(this);
		}

		public UltraGridBase Grid { get { return grid; } }
		public BandsCollection Bands { get; }
		public UltraGridOverride Override { get; }
		public BandsSerializer BandsSerializer { get; }
		public GroupByBox GroupByBox { get; } = new GroupByBox();
		public AddNewBox AddNewBox { get; } = new AddNewBox();
		public ValueListsCollection ValueLists { get { return valueLists ?? (valueLists = new ValueListsCollection()); } }
		public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; Changed(); } }
		public Appearance CaptionAppearance { get { return captionAppearance ?? (captionAppearance = new Appearance()); } set { captionAppearance = value; } }
		public ColScrollRegionsCollection ColScrollRegions { get; } = new ColScrollRegionsCollection();
		public RowScrollRegionsCollection RowScrollRegions { get; } = new RowScrollRegionsCollection();

		private bool autoFitColumns;
		public bool AutoFitColumns { get { return autoFitColumns; } set { autoFitColumns = value; Changed(); } }
		/// <summary>
		/// The getter always answers ResizeAllColumns, and the setter turns AutoFitColumns on
		/// whatever value it is given. In Infragistics, AutoFitStyle.None switches auto-fitting off
		/// and the other styles are kept as set.
		/// </summary>
		public AutoFitStyle AutoFitStyle { get { return AutoFitStyle.ResizeAllColumns; } set { AutoFitColumns = true; } }
		public ViewStyleBand ViewStyleBand { get; set; }
		public ViewStyle ViewStyle { get; set; }
		public ScrollBounds ScrollBounds { get; set; }
		public ScrollStyle ScrollStyle { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public int MaxColScrollRegions { get; set; }
		public int MaxRowScrollRegions { get; set; }
		public DefaultableBoolean CaptionVisible { get; set; }
		private TabNavigation? tabNavigation;
		public TabNavigation TabNavigation { get { return tabNavigation ?? TabNavigation.NextRow; } set { tabNavigation = value; } }
		internal TabNavigation? TabNavigationSet { get { return tabNavigation; } }
		public RowConnectorStyle RowConnectorStyle { get; set; }
		public UltraGridRow ActiveRow { get { return grid == null ? null : grid.ActiveRow; } }
		public UIElement UIElement { get { return grid == null ? null : grid.CreateLayoutElement(); } }

		// Copies the band/column settings of another layout (matched by band index and column key).
		public void Load(UltraGridLayout layout, PropertyCategories categories)
		{
			// The categories argument is ignored, so only column settings are copied, with no
			// band, override or appearance settings. Infragistics copies the properties of the
			// categories asked for.
			if (layout == null || layout == this) return;
			for (int b = 0; b < layout.Bands.Count && b < Bands.Count; b++)
				foreach (UltraGridColumn src in layout.Bands[b].Columns)
				{
					UltraGridColumn dst = Bands[b].Columns.Find(src.Key);
					if (dst != null) dst.CopySettings(src);
				}
			Changed();
		}

		// Saved layouts are a binary format of the real product; none is readable here.
		public void Load(Stream stream)
		{
			// Every call throws, so a saved layout is never applied. Infragistics restores a
			// layout that was earlier written by Save.
			throw new NotSupportedException("Saved grid layouts are not supported.");
		}

		internal void Changed()
		{
			if (grid != null) grid.LayoutChanged();
		}
	}

	public class BandsCollection : IEnumerable
	{
		private readonly UltraGridLayout layout;
		internal readonly List<UltraGridBand> List = new List<UltraGridBand>();
		internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }

		public UltraGridBand this[int index]
		{
			get
			{
				if (index == 0 && List.Count == 0) Add(new UltraGridBand("Band 0", -1) { AutoCreated = true });
				return List[index];
			}
		}
		public int Count { get { return List.Count; } }
		internal void Add(UltraGridBand band)
		{
			band.Layout = layout;
			band.ParentCollection = List;
			List.Add(band);
		}
		internal void Insert(int index, UltraGridBand band)
		{
			band.Layout = layout;
			band.ParentCollection = List;
			List.Insert(index, band);
		}
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	// Holds the bands declared in designer code until the data source is bound; they are then merged by key.
	public class BandsSerializer
	{
		private readonly UltraGridLayout layout;
		internal readonly List<UltraGridBand> Declared = new List<UltraGridBand>();
		internal BandsSerializer(UltraGridLayout layout) { this.layout = layout; }

		public void Add(object band)
		{
			UltraGridBand b = (UltraGridBand)band;
			Declared.Add(b);
			// Declared bands are usable at once (before any binding); binding later keeps them by key.
			List<UltraGridBand> bands = layout.Bands.List;
			if (b.DeclaredParentIndex < 0)
			{
				if (bands.Count > 0 && bands[0].AutoCreated) bands.RemoveAt(0);
				if (bands.Count == 0 || bands[0].DeclaredParentIndex >= 0) { layout.Bands.Insert(0, b); }
			}
			else if (!bands.Contains(b))
			{
				if (b.DeclaredParentIndex < bands.Count) b.ParentBand = bands[b.DeclaredParentIndex];
				layout.Bands.Add(b);
			}
			if (layout.Grid != null) layout.Grid.DesignerBandAdded(b);
		}
		public void AddRange(UltraGridBand[] bands)
		{
			foreach (UltraGridBand b in bands) Add(b);
		}
	}

	public class LayoutsCollection
	{
		private readonly Dictionary<string, UltraGridLayout> map = new Dictionary<string, UltraGridLayout>(StringComparer.OrdinalIgnoreCase);
		/// <summary>
		/// Nothing can add a layout to this collection, so the map stays empty and every lookup
		/// throws ArgumentException. Infragistics lets named layouts be added and then found by
		/// key.
		/// </summary>
		public UltraGridLayout this[string key]
		{
			get
			{
				UltraGridLayout l;
				if (!map.TryGetValue(key, out l)) throw new ArgumentException("Key not found: " + key);
				return l;
			}
		}
	}

	public class UltraGridOverride
	{
		private readonly UltraGridLayout layout;
		private Appearance activeCell, activeRow, cardArea, cell, groupByRow, header, row, selectedRow, summaryFooter, summaryValue, templateAddRow;
		internal UltraGridOverride(UltraGridLayout layout) { this.layout = layout; }

		private DefaultableBoolean allowDelete, allowUpdate;
		private AllowAddNew allowAddNew;
		private CellClickAction cellClickAction;
		private DefaultableBoolean rowSelectors, allowRowFiltering;

		public DefaultableBoolean AllowDelete { get { return allowDelete; } set { allowDelete = value; Changed(); } }
		public DefaultableBoolean AllowUpdate { get { return allowUpdate; } set { allowUpdate = value; Changed(); } }
		public AllowAddNew AllowAddNew { get { return allowAddNew; } set { allowAddNew = value; Changed(); } }
		public HeaderClickAction HeaderClickAction { get; set; }
		public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = value; Changed(); } }
		public DefaultableBoolean RowSelectors { get { return rowSelectors; } set { rowSelectors = value; Changed(); } }
		public DefaultableBoolean AllowRowFiltering { get { return allowRowFiltering; } set { allowRowFiltering = value; Changed(); } }
		public RowFilterAction RowFilterAction { get; set; }

		public Appearance ActiveRowAppearance { get { return activeRow ?? (activeRow = Watch(new Appearance())); } set { activeRow = Watch(value); Changed(); } }
		public Appearance ActiveCellAppearance { get { return activeCell ?? (activeCell = new Appearance()); } set { activeCell = value; Changed(); } }
		public Appearance GroupByRowAppearance { get { return groupByRow ?? (groupByRow = Watch(new Appearance())); } set { groupByRow = Watch(value); Changed(); } }
		public Appearance RowAppearance { get { return row ?? (row = Watch(new Appearance())); } set { row = Watch(value); Changed(); } }
		public Appearance CellAppearance { get { return cell ?? (cell = Watch(new Appearance())); } set { cell = Watch(value); Changed(); } }
		public Appearance HeaderAppearance { get { return header ?? (header = new Appearance()); } set { header = value; Changed(); } }
		public Appearance CardAreaAppearance { get { return cardArea ?? (cardArea = new Appearance()); } set { cardArea = value; } }
		public Appearance TemplateAddRowAppearance { get { return templateAddRow ?? (templateAddRow = Watch(new Appearance())); } set { templateAddRow = Watch(value); Changed(); } }
		public Appearance SummaryValueAppearance { get { return summaryValue ?? (summaryValue = new Appearance()); } set { summaryValue = value; } }
		public Appearance SummaryFooterAppearance { get { return summaryFooter ?? (summaryFooter = new Appearance()); } set { summaryFooter = value; } }
		public Appearance SelectedRowAppearance { get { return selectedRow ?? (selectedRow = new Appearance()); } set { selectedRow = value; Changed(); } }
		internal Appearance RowAppearanceOrNull { get { return row; } }
		internal Appearance CellAppearanceOrNull { get { return cell; } }
		internal Appearance ActiveRowAppearanceOrNull { get { return activeRow; } }
		internal Appearance TemplateAddRowAppearanceOrNull { get { return templateAddRow; } }
		internal Appearance GroupByRowAppearanceOrNull { get { return groupByRow; } }

		public UIElementBorderStyle BorderStyleCell { get; set; }
		public UIElementBorderStyle BorderStyleRow { get; set; }
		public UIElementBorderStyle BorderStyleCardArea { get; set; }
		public UIElementBorderStyle BorderStyleHeader { get; set; }
		public int CellPadding { get; set; }
		public HeaderStyle HeaderStyle { get; set; }
		public int MaxSelectedRows { get; set; }
		public int MaxSelectedCells { get; set; }
		public string NullText { get; set; }
		public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
		public RowFilterMode RowFilterMode { get; set; }
		public SelectType SelectTypeCell { get; set; }
		public SelectType SelectTypeCol { get; set; }
		public SelectType SelectTypeRow { get; set; }
		public SelectType SelectTypeGroupByRow { get; set; }
		public TipStyle TipStyleCell { get; set; }
		public TipStyle TipStyleRowConnector { get; set; }
		public TipStyle TipStyleScroll { get; set; }
		public TipStyle TipStyleHeader { get; set; }
		public AllowRowSummaries AllowRowSummaries { get; set; }
		public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
		public DefaultableBoolean CellMultiLine { get; set; }
		public FilterOperandDropDownItems FilterOperandDropDownItems { get; set; }
		public FilterOperandStyle FilterOperandStyle { get; set; }
		public FilterOperatorLocation FilterOperatorLocation { get; set; }
		public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
		public FilterOperatorDropDownItems FilterOperatorDropDownItems { get; set; }
		public DefaultableBoolean GroupByColumnsHidden { get; set; }
		public RowSizing RowSizing { get; set; }
		public RowSizingArea RowSizingArea { get; set; }
		public AllowGroupMoving AllowGroupMoving { get; set; }
		public AllowGroupSwapping AllowGroupSwapping { get; set; }
		public int CardSpacing { get; set; }
		public TextOrientationInfo ColumnHeaderTextOrientation { get; set; }
		public string GroupByRowDescriptionMask { get; set; }
		public int GroupByRowPadding { get; set; }
		public int RowSelectorWidth { get; set; }
		public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }

		private void Changed()
		{
			if (layout != null) layout.Changed();
		}

		// Later changes of an appearance's properties repaint the grid.
		private Appearance Watch(Appearance a)
		{
			if (a != null) a.SubObjectPropChanged += (s, e) => { if (layout != null && layout.Grid != null) layout.Grid.RefreshView(); };
			return a;
		}
	}

	public class AddNewBox
	{
		private Appearance appearance;
		public string Prompt { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public AddNewBoxStyle Style { get; set; }
		public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
		public bool Hidden { get; set; } = true;
		public UIElementButtonStyle ButtonStyle { get; set; }
	}

	public class GroupByBox
	{
		private Appearance appearance, bandLabel, prompt;
		public UIElementBorderStyle BorderStyle { get; set; }
		public string Prompt { get; set; }
		public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
		public Appearance BandLabelAppearance { get { return bandLabel ?? (bandLabel = new Appearance()); } set { bandLabel = value; } }
		public Appearance PromptAppearance { get { return prompt ?? (prompt = new Appearance()); } set { prompt = value; } }
		public bool Hidden { get; set; }
		public GroupByBoxStyle Style { get; set; }
		public ShowBandLabels ShowBandLabels { get; set; }
	}

	public class CardSettings
	{
		public CardStyle Style { get; set; }
		public CardScrollbars CardScrollbars { get; set; }
		public bool ShowCaption { get; set; }
	}

	public class ColScrollRegion
	{
		/// <summary>
		/// The width is ignored and the region holds no state. In Infragistics the width sets the
		/// size of the new column scroll region.
		/// </summary>
		public ColScrollRegion(int width) { }
	}

	public class ColScrollRegionsCollection
	{
		private readonly List<ColScrollRegion> list = new List<ColScrollRegion>();
		/// <summary>
		/// Regions are only stored in a list that nothing reads, so adding them never splits the
		/// grid into separately scrolling regions as Infragistics does.
		/// </summary>
		public void Add(ColScrollRegion region) { list.Add(region); }
	}

	public class RowScrollRegionsCollection
	{
		private readonly List<RowScrollRegion> list = new List<RowScrollRegion>();
		public void Add(RowScrollRegion region) { list.Add(region); }
	}
}
