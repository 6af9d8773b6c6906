// Stand-in for the Infragistics UltraWinGrid event arguments and delegates (commercial, not available here).
using System;

namespace Infragistics.Win.UltraWinGrid
{
	public class CellEventArgs : EventArgs
	{
		public CellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; }
	}
	public class CancelableCellEventArgs : System.ComponentModel.CancelEventArgs
	{
		public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; }
	}
	public class ClickCellEventArgs : EventArgs
	{
		public ClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; }
	}
	public class DoubleClickCellEventArgs : EventArgs
	{
		public DoubleClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; }
	}
	public class BeforeCellUpdateEventArgs : System.ComponentModel.CancelEventArgs
	{
		public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) { Cell = cell; NewValue = newValue; }
		public UltraGridCell Cell { get; }
		public object NewValue { get; }
	}
	public class CellDataErrorEventArgs : EventArgs
	{
		/// <summary>
		/// Carries only RaiseErrorEvent here. The Infragistics class also has members such as
		/// StayInEditMode and RestoreOriginalValue, which a handler cannot set against this stub.
		/// </summary>
		public bool RaiseErrorEvent { get; set; } = true;
	}
	public class RowEventArgs : EventArgs
	{
		public RowEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public class CancelableRowEventArgs : System.ComponentModel.CancelEventArgs
	{
		public CancelableRowEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public class DoubleClickRowEventArgs : EventArgs
	{
		public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
		/// <summary>
		/// Row is internal in this stub, as are Band, Row and TemplateAddRow in several argument
		/// classes below. Infragistics exposes DoubleClickRowEventArgs.Row,
		/// BeforeRowInsertEventArgs.Band and RowSelectedEventArgs.Row publicly.
		/// </summary>
		internal UltraGridRow Row { get; }
	}
	public class BeforeRowInsertEventArgs : System.ComponentModel.CancelEventArgs
	{
		internal BeforeRowInsertEventArgs(UltraGridBand band) { Band = band; }
		internal UltraGridBand Band { get; }
	}
	public class BeforeRowsDeletedEventArgs : System.ComponentModel.CancelEventArgs
	{
		public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg) { Rows = rows; DisplayPromptMsg = displayPromptMsg; }
		public UltraGridRow[] Rows { get; }
		public bool DisplayPromptMsg { get; set; }
	}
	public class BeforeExitEditModeEventArgs : System.ComponentModel.CancelEventArgs
	{
		public BeforeExitEditModeEventArgs(bool cancellingEditOperation) { CancellingEditOperation = cancellingEditOperation; }
		public bool CancellingEditOperation { get; }
	}
	public class InitializeLayoutEventArgs : EventArgs
	{
		public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
		public UltraGridLayout Layout { get; }
	}
	public class InitializeGroupByRowEventArgs : EventArgs
	{
		internal InitializeGroupByRowEventArgs(UltraGridGroupByRow row) { Row = row; }
		internal UltraGridGroupByRow Row { get; }
	}
	public class InitializeTemplateAddRowEventArgs : EventArgs
	{
		internal InitializeTemplateAddRowEventArgs(UltraGridRow row) { TemplateAddRow = row; }
		internal UltraGridRow TemplateAddRow { get; }
	}
	public class RowSelectedEventArgs : EventArgs
	{
		internal RowSelectedEventArgs(UltraGridRow row) { Row = row; }
		internal UltraGridRow Row { get; }
	}
	public class SummaryValueChangedEventArgs : EventArgs
	{
		internal SummaryValueChangedEventArgs(SummarySettings summary) { Summary = summary; }
		internal SummarySettings Summary { get; }
	}
	/// <summary>
	/// Has no members here. The Infragistics arguments of this event describe the column headers
	/// being moved, but a handler of this stub can only cancel.
	/// </summary>
	public class BeforeColPosChangedEventArgs : System.ComponentModel.CancelEventArgs
	{
	}
	public class AfterUltraGridPerformActionEventArgs : EventArgs
	{
		internal AfterUltraGridPerformActionEventArgs(UltraGridAction action) { Action = action; }
		internal UltraGridAction Action { get; }
	}

	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
	public delegate void CellEventHandler(object sender, CellEventArgs e);
	public delegate void RowEventHandler(object sender, RowEventArgs e);
	public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
	public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);
	public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
	public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
	public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
	public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
	public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);
	public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);
	public delegate void CellDataErrorEventHandler(object sender, CellDataErrorEventArgs e);
	public delegate void SummaryValueChangedEventHandler(object sender, SummaryValueChangedEventArgs e);
	public delegate void InitializeGroupByRowEventHandler(object sender, InitializeGroupByRowEventArgs e);
	public delegate void BeforeColPosChangedEventHandler(object sender, BeforeColPosChangedEventArgs e);
	public delegate void InitializeTemplateAddRowEventHandler(object sender, InitializeTemplateAddRowEventArgs e);
	public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);
	public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
	public delegate void AfterUltraGridPerformActionEventHandler(object sender, AfterUltraGridPerformActionEventArgs e);
}
