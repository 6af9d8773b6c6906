// Stand-in for the Infragistics UltraWinGrid enumerations (commercial, not available here): the values src uses.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Declares only some of the Infragistics UltraGridAction members. The real enumeration has
	/// many more actions, such as expanding or collapsing a row, and none of those can be named
	/// through this stub.
	/// </summary>
	public enum UltraGridAction
	{
		EnterEditMode, ExitEditMode, NextCellByTab, PrevCellByTab, BelowCell, AboveCell, NextCell, PrevCell,
		ToggleDropdown, DropDown, EnterEditModeAndDropdown, ToggleEditMode, ToggleCheck,
		NextRow, PrevRow, NextRowInGrid, PrevRowInGrid, NextRowWithinBand, NextRowByTab, NextCellByTabAcrossBands,
		FirstRowInGrid, LastRowInGrid, LastRowFirstCell, FirstRowFirstCell, FirstCellInGrid, LastCellInRow,
		CommitRow, AddNewRow
	}
	public enum GridEventIds
	{
		AfterCellActivate, CellChange, AfterCellUpdate, AfterRowInsert, AfterRowActivate, BeforeCellUpdate, CellUpdate,
		CellListClosing, CellDataChanged, CellChangedFired, AboutToExitEditMode, ColumnCalcErrorChanged, ValueChanged,
		InitializePrintPreview, BeforeCellActivate, BeforeRowUpdate, InitializeRow, BeforeRowInsert, BeforeRowsDeleted
	}
	public enum EventGroups { AllEvents }
	public enum RowScrollAction { LineUp, LineDown }
	public enum SiblingRow { Previous }
	public enum UltraComboAction { NextRow, PrevRow, NextPage, PrevPage, PageUp, PageDown, NextItem, PrevItem }
	public enum UltraComboStyle { DropDown, DropDownList }
	public enum UpdateMode { OnCellChange }

	public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
	public enum AddNewBoxStyle { Full, Compact }
	public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, TemplateOnTop, FixedAddRowOnTop }
	public enum AllowGroupMoving { NotAllowed }
	public enum AllowGroupSwapping { NotAllowed }
	public enum AllowRowSummaries { False, True }
	public enum AutoFitStyle { ResizeAllColumns }
	public enum CardScrollbars { None }
	public enum CardStyle { Standard, StandardLabels, VariableHeight }
	public enum Case { UpperCase }
	public enum CellClickAction { Default, Edit, EditAndSelectText, RowSelect, CellSelect }
	public enum ColumnAutoSizeMode { AllRowsInBand, VisibleRows }
	public enum ColumnStyle
	{
		Default, Edit, Button, DropDown, DropDownList, CheckBox, Image, IntegerNonNegative, Color, Password, TextBoxWithButtons
	}
	public enum FilterComparisionOperator { Equals, Like }
	public enum FilterLogicalOperator { And, Or }
	public enum FilterOperandDropDownItems { All, CellValues }
	public enum FilterOperandStyle { Combo, FilterUIProvider }
	public enum FilterOperatorDefaultValue { Equals }
	public enum FilterOperatorDropDownItems { All }
	public enum FilterOperatorLocation { Hidden }
	public enum GroupByBoxStyle { Compact }
	public enum HeaderCheckBoxAlignment { Center }
	public enum HeaderCheckBoxSynchronization { RowsCollection }
	public enum HeaderCheckBoxVisibility { WhenUsingCheckEditor, Always }
	public enum HeaderClickAction { Select, SortMulti, SortSingle, ExternalSortSingle }
	[Flags] public enum PropertyCategories { All = -1 }
	public enum RowConnectorStyle { None, Dashed }
	public enum RowFilterAction { HideFilteredOutRows }
	public enum RowFilterMode { AllRowsInBand }
	public enum RowLayoutColumnInfoContext { Column, Group, Grid }
	public enum RowLayoutLabelStyle { WithCellData }
	public enum RowLayoutStyle { ColumnLayout, GroupLayout }
	public enum RowSelectorNumberStyle { None, RowIndex, ListIndex, VisibleIndex, AutoNumber }
	public enum RowSizing { Free, AutoFree }
	public enum RowSizingArea { EntireRow }
	public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
	public enum ScrollStyle { Immediate }
	public enum SelectType { None, Single, Extended, ExtendedAutoDrag }
	public enum ShowBandLabels { None }
	public enum SortIndicator { None, Ascending, Descending }
	public enum SummaryPosition { UseSummaryPositionColumn, Left, Right }
	public enum SummaryType { Sum, Maximum, Minimum, Average }
	public enum TabNavigation { NextControl, NextRow }
	public enum TipStyle { Show, Hide }
	/// <summary>
	/// ViewStyle here offers only SingleBand, and ViewStyleBand below only OutlookGroupBy.
	/// Infragistics also has MultiBand and the Vertical and Horizontal band styles.
	/// </summary>
	public enum ViewStyle { SingleBand }
	public enum ViewStyleBand { OutlookGroupBy }
}
