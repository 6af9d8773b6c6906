// Stand-in for Infragistics UltraGrid (commercial, not available here): the bound grid control, shown and edited through an inner DataGridView in virtual mode; events, PerformAction navigation, event manager.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGrid : UltraGridBase
	{
		private readonly GridView view;
		private readonly Label caption;
		private readonly SummaryFooter footer;
		private List<UltraGridRow> displayRows = new List<UltraGridRow>();
		private List<UltraGridColumn> displayCols = new List<UltraGridColumn>();
		private Dictionary<UltraGridBand, List<UltraGridColumn>> bandCols = new Dictionary<UltraGridBand, List<UltraGridColumn>>();
		private List<string> colKinds = new List<string>();
		private string colSignature;
		private readonly List<Point> customCells = new List<Point>();
		private readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();
		private bool viewDirty = true, flushPosted, syncing, wantEdit, leaving, storedOnValidating, rowValidated, flushRetry, deactivating;
		private int eventDepth;
		private readonly Timer deferred = new Timer { Interval = 20 };
		private RowScrollRegion scrollRegion;

		public UltraGrid()
		{
			view = new GridView(this);
			caption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleCenter, Visible = false, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
			footer = new SummaryFooter(this) { Dock = DockStyle.Bottom, Height = 20, Visible = false };
			Controls.Add(view);
			Controls.Add(footer);
			Controls.Add(caption);
			Size = new Size(300, 200);
			EventManager = new GridEventManager();
			deferred.Tick += (s, e) => { deferred.Stop(); if (!IsDisposed) Flush(); };
		}

		public GridEventManager EventManager { get; }
		public bool FlatMode { get; set; }
		public UpdateMode UpdateMode { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public RowScrollRegion ActiveRowScrollRegion { get { return scrollRegion ?? (scrollRegion = new RowScrollRegion(this)); } }

		public event CellEventHandler AfterCellUpdate, ClickCellButton, CellChange;
		public event EventHandler AfterRowActivate, AfterCellActivate, AfterRowsDeleted, AfterExitEditMode;
		public event RowEventHandler AfterRowInsert, AfterRowUpdate, BeforeRowActivate, AfterRowCancelUpdate;
		public event BeforeCellUpdateEventHandler BeforeCellUpdate;
		public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
		public event CancelEventHandler BeforeCellDeactivate, BeforeRowDeactivate, BeforeEnterEditMode, SelectionDrag;
		public event CancelableRowEventHandler BeforeRowUpdate, BeforeRowCancelUpdate, BeforeRowExpanded;
		public event RowEventHandler AfterRowExpanded;
		public event CancelableCellEventHandler BeforeCellActivate;
		public event DoubleClickCellEventHandler DoubleClickCell;
		public event ClickCellEventHandler ClickCell;
		public event BeforeExitEditModeEventHandler BeforeExitEditMode;
		public event BeforeRowInsertEventHandler BeforeRowInsert;
		public event CellDataErrorEventHandler CellDataError;
		public event UIElementEventHandler MouseEnterElement, MouseLeaveElement;
		public event AfterUltraGridPerformActionEventHandler AfterPerformAction;
		public event BeforeColPosChangedEventHandler BeforeColPosChanged;
		public event DoubleClickRowEventHandler DoubleClickRow;
		public event InitializeGroupByRowEventHandler InitializeGroupByRow;
		public event InitializeTemplateAddRowEventHandler InitializeTemplateAddRow;
		public event SummaryValueChangedEventHandler SummaryValueChanged;

		private bool On(GridEventIds id) { return EventManager.IsEnabled(id); }
		private bool On() { return EventManager.AllEventsEnabled; }

		// ---------- public methods ----------

		public void PerformAction(UltraGridAction action) { PerformAction(action, false, false); }

		public void PerformAction(UltraGridAction action, bool shift, bool control)
		{
			Flush();
			bool editing = view.IsCurrentCellInEditMode;
			switch (action)
			{
				case UltraGridAction.EnterEditMode: EnterEditMode(false); break;
				case UltraGridAction.EnterEditModeAndDropdown:
				case UltraGridAction.DropDown: EnterEditMode(true); break;
				case UltraGridAction.ToggleDropdown:
					if (editing && view.EditingControl is ComboBox cb) cb.DroppedDown = !cb.DroppedDown; else EnterEditMode(true);
					break;
				case UltraGridAction.ExitEditMode: ExitEditMode(false); break;
				case UltraGridAction.ToggleEditMode: if (editing) ExitEditMode(false); else EnterEditMode(false); break;
				case UltraGridAction.ToggleCheck:
					if (ActiveCell != null && KindOf(ActiveCell) == "chk" && CanEdit(ActiveCell))
						SetCellValue(ActiveCell, !ToBool(ActiveCell.Value), true);
					break;
				case UltraGridAction.NextCellByTab:
				case UltraGridAction.NextCellByTabAcrossBands: MoveCell(1, true, editing); break;
				case UltraGridAction.NextCell: MoveCell(1, false, editing); break;
				case UltraGridAction.PrevCellByTab: MoveCell(-1, true, editing); break;
				case UltraGridAction.PrevCell: MoveCell(-1, false, editing); break;
				case UltraGridAction.BelowCell:
				case UltraGridAction.NextRow:
				case UltraGridAction.NextRowInGrid:
				case UltraGridAction.NextRowWithinBand:
				case UltraGridAction.NextRowByTab: MoveRow(1, editing && action == UltraGridAction.BelowCell); break;
				case UltraGridAction.AboveCell:
				case UltraGridAction.PrevRow:
				case UltraGridAction.PrevRowInGrid: MoveRow(-1, editing && action == UltraGridAction.AboveCell); break;
				case UltraGridAction.FirstRowInGrid: GoToRow(FirstVisible(), false); break;
				case UltraGridAction.LastRowInGrid: GoToRow(LastVisible(), false); break;
				case UltraGridAction.FirstRowFirstCell:
				case UltraGridAction.FirstCellInGrid: GoToRow(FirstVisible(), true); break;
				case UltraGridAction.LastRowFirstCell: GoToRow(LastVisible(), true); break;
				case UltraGridAction.LastCellInRow:
					if (ActiveRow != null) { UltraGridColumn c = ColsOf(ActiveRow).LastOrDefault(x => CanActivate(ActiveRow, x)); if (c != null) SetActive(ActiveRow, ActiveRow.Cells[c], true); }
					break;
				case UltraGridAction.CommitRow: if (ExitEditMode(false)) CommitRow(ActiveRow); break;
				case UltraGridAction.AddNewRow: AddNewRow(ActiveRow != null ? ActiveRow.Band : DisplayLayout.Bands[0], null); break;
			}
			if (AfterPerformAction != null && On()) AfterPerformAction(this, new AfterUltraGridPerformActionEventArgs(action));
		}

		public void UpdateData()
		{
			if (!ExitEditMode(false)) return;
			foreach (UltraGridRow r in DataRowsOf(Rows).Where(r => r.DataChanged || r.IsPendingNew).ToList()) CommitRow(r);
		}

		public void DeleteSelectedRows(bool displayPrompt)
		{
			DeleteRows(Selected.Rows.Cast<UltraGridRow>().ToList(), displayPrompt);
		}

		// ---------- navigation ----------

		private UltraGridRow FirstVisible() { return displayRows.FirstOrDefault(r => !r.IsGroupByRow && !(r is BandHeaderRow)); }
		private UltraGridRow LastVisible() { return displayRows.LastOrDefault(r => !r.IsGroupByRow && !r.IsTemplate && !(r is BandHeaderRow)); }

		// Visible columns of a row's band in display order (band 0: the grid columns).
		private List<UltraGridColumn> ColsOf(UltraGridRow row)
		{
			List<UltraGridColumn> cols;
			if (row != null && row.Band != DisplayLayout.Bands[0] && bandCols.TryGetValue(row.Band, out cols)) return cols;
			return displayCols;
		}

		private bool CanActivate(UltraGridRow row, UltraGridColumn c)
		{
			return !row.IsGroupByRow && EffectiveActivation(row.Cells[c]) != Activation.Disabled;
		}

		private void GoToRow(UltraGridRow row, bool firstCell)
		{
			if (row == null) return;
			UltraGridColumn col = firstCell || ActiveCell == null ? ColsOf(row).FirstOrDefault(c => CanActivate(row, c)) : ActiveCell.Column;
			SetActive(row, CellInColumn(row, col), true);
		}

		private bool moveTarget; // MoveCell found a cell to go to, whether or not an event refused the move
		private void MoveCell(int dir, bool byTab, bool keepEditing)
		{
			if (displayRows.Count == 0 || displayCols.Count == 0) return;
			int r = ActiveRow == null ? (dir > 0 ? -1 : displayRows.Count) : displayRows.IndexOf(ActiveRow);
			List<UltraGridColumn> cols = ColsOf(ActiveRow);
			int c = ActiveCell == null ? (dir > 0 ? -1 : cols.Count) : cols.IndexOf(ActiveCell.Column);
			if (r < 0 && ActiveRow != null) return;
			while (true)
			{
				c += dir;
				if (c >= cols.Count || c < 0)
				{
					r += dir;
					if (r < 0 || r >= displayRows.Count) return;
					cols = ColsOf(displayRows[r]);
					c = dir > 0 ? 0 : cols.Count - 1;
					if (c < 0) continue;
				}
				if (r < 0) { r = 0; }
				UltraGridRow row = displayRows[r];
				if (row is BandHeaderRow) { c = dir > 0 ? cols.Count : -1; continue; }
				if (row.IsGroupByRow) { if (ActiveRow == null || row != ActiveRow) { SetActive(row, null, true); return; } continue; }
				UltraGridColumn col = cols[c];
				if (byTab && !col.TabStop) continue;
				UltraGridCell cell = row.Cells[col];
				if (EffectiveActivation(cell) == Activation.Disabled) continue;
				moveTarget = true;
				if (SetActive(row, cell, true) && keepEditing) EnterEditMode(false);
				return;
			}
		}

		private void MoveRow(int dir, bool keepEditing)
		{
			if (displayRows.Count == 0) return;
			int r = ActiveRow == null ? -1 : displayRows.IndexOf(ActiveRow);
			int n = r + dir;
			if (ActiveRow == null) n = 0;
			while (n >= 0 && n < displayRows.Count && displayRows[n] is BandHeaderRow) n += dir;
			// No row there: the cell in edit keeps its place, its typed value is stored.
			if (n < 0 || n >= displayRows.Count) { if (keepEditing) ExitEditMode(false); return; }
			UltraGridRow row = displayRows[n];
			if (SetActive(row, CellInColumn(row, ActiveCell == null ? null : ActiveCell.Column), true) && keepEditing) EnterEditMode(false);
		}

		// ---------- edit mode ----------

		internal Activation EffectiveActivation(UltraGridCell cell)
		{
			Activation a = cell.Column.CellActivation;
			if (cell.Row.Activation > a) a = cell.Row.Activation;
			if (cell.ActivationSet) a = (Activation)Math.Max((int)a, (int)cell.Activation);
			return a;
		}

		private bool CanEdit(UltraGridCell cell)
		{
			if (cell == null || cell.Row.IsGroupByRow || (cell.Column.IsBound && cell.Column.Property.IsReadOnly)) return false;
			if (EffectiveActivation(cell) != Activation.AllowEdit) return false;
			if (cell.Row.IsTemplate) return true;
			return EffectiveAllow(cell.Row.Band, true);
		}

		private void EnterEditMode(bool dropDown)
		{
			UltraGridCell cell = ActiveCell;
			if (cell == null || !CanEdit(cell)) return;
			wantEdit = true;
			wantDropDown = dropDown;
			wantFocused = ContainsFocus;
			// The edit is the active cell's: the view goes there first (an AfterCellActivate handler runs before the view has moved).
			activeDirty = true;
			Flush();
		}
		private bool wantDropDown, wantFocused;

		private void BeginEditNow()
		{
			bool drop = wantDropDown;
			wantEdit = false; wantDropDown = false;
			if (view.CurrentCell == null || view.IsCurrentCellInEditMode) { if (drop && view.EditingControl is ComboBox combo) combo.DroppedDown = true; return; }
			string kind = colKinds.Count > view.CurrentCell.ColumnIndex ? colKinds[view.CurrentCell.ColumnIndex] : "txt";
			if (kind == "btn" || kind == "img") return;
			bool selectAll = ClickAction() != CellClickAction.Edit;
			try { view.BeginEdit(selectAll); } catch (InvalidOperationException) { }
			if (drop && view.EditingControl is ComboBox cb) cb.DroppedDown = true;
		}

		private CellClickAction ClickAction()
		{
			UltraGridOverride bo = DisplayLayout.Bands[0].OverrideOrNull;
			return bo != null && bo.CellClickAction != CellClickAction.Default ? bo.CellClickAction : DisplayLayout.Override.CellClickAction;
		}

		internal override bool IsEditing(UltraGridCell cell)
		{
			return view.IsCurrentCellInEditMode && (cell == null || cell == ActiveCell);
		}

		internal override bool EditDirty() { return view.IsCurrentCellDirty; }

		// Mono's text editor marks its own change (EditingControlValueChanged) without making the cell dirty.
		private bool EditChanged() { return view.IsCurrentCellDirty || (view.EditingControl is IDataGridViewEditingControl ec && ec.EditingControlValueChanged); }

		internal override string EditText()
		{
			// A check box cell edits without a control: the one Mono's view still holds is the editor of the cell edited before.
			if (view.CurrentCell is DataGridViewCheckBoxCell box) return ToBool(box.EditingCellFormattedValue).ToString();
			if (view.EditingControl != null) return view.EditingControl.Text;
			if (view.CurrentCell != null)
			{
				object v = view.CurrentCell.EditedFormattedValue;
				return v is CheckState cs ? (cs == CheckState.Checked).ToString() : Convert.ToString(v);
			}
			return base.EditText();
		}

		// Set while ExitEditMode ends the edit where it is: the view's validation it raises leaves no cell.
		private bool ending;

		internal override bool ExitEditMode(bool cancel)
		{
			if (!view.IsCurrentCellInEditMode || pushing) return true;
			try
			{
				ending = true;
				// Mono's check box cell draws its pending click until its change mark is taken back (a row deleted in CellChange left it on the next row).
				if (cancel) { if (view.CurrentCell is DataGridViewCheckBoxCell box) box.EditingCellValueChanged = false; view.CancelEdit(); view.EndEdit(); return true; }
				bool ended = view.EndEdit();
				// Mono's DataGridView stays in edit mode when nothing was typed; there is nothing to keep.
				if (ended && view.IsCurrentCellInEditMode && !view.IsCurrentCellDirty) { view.CancelEdit(); view.EndEdit(); }
				return ended && !view.IsCurrentCellInEditMode;
			}
			catch (InvalidOperationException) { return false; }
			finally { ending = false; }
		}

		internal override void CancelEditSilently()
		{
			if (view == null || !view.IsCurrentCellInEditMode) return;
			syncing = true;
			// The view takes the focus before its editor that has it is dropped, as OnCellValidating gives it (not while syncing).
			if (!leaving && view.EditingControl != null && view.EditingControl.ContainsFocus) view.Focus();
			// Mono's check box cell draws its pending click (not the cell's value) until its change mark is taken back.
			if (view.CurrentCell is DataGridViewCheckBoxCell box) box.EditingCellValueChanged = false;
			try { view.CancelEdit(); view.EndEdit(); } catch (InvalidOperationException) { }
			finally { syncing = false; }
		}

		internal override void ValueSetByCode(UltraGridCell cell)
		{
			if (!IsEditing(cell)) return;
			// A check box's pending edit (a click not yet committed) is dropped: the cell keeps the value set.
			if (view.CurrentCell is DataGridViewCheckBoxCell) { CancelEditSilently(); return; }
			// An editor that already shows the value set keeps its text and caret, as a text box given its own text does.
			if (view.EditingControl != null && view.EditingControl.Text == Convert.ToString(cell.Value)) return;
			syncing = true;
			try { view.RefreshEdit(); } catch (InvalidOperationException) { }
			finally { syncing = false; }
		}

		internal override void CancelCellEdit(UltraGridCell cell)
		{
			if (IsEditing(cell)) ExitEditMode(true);
		}

		// ---------- view synchronisation ----------

		internal override void LayoutChanged() { MarkDirty(); }
		internal override void OnRowsChanged() { MarkDirty(); }
		internal override void RowsVisibilityChanged() { MarkDirty(); }
		internal override void DesignerBandAdded(UltraGridBand band) { MarkDirty(); }
		internal override void RefreshView()
		{
			if (view == null) return;
			view.Invalidate();
			footer.Invalidate();
		}
		internal override void ShowActive() { activeDirty = true; Flush(); }
		private bool activeDirty;

		internal override void OnBound()
		{
			OnRowsArrived();
			SummariesChanged(DisplayLayout.Bands[0]);
			MarkDirty();
			activeDirty = true;
			// Bound again once it has its window, the view is not bound again: its first row is made current here, as the view's
			// own binding makes it at the first bind (an empty grid's add row becomes the active row).
			if (!IsHandleCreated || ActiveRow != null) return;
			Flush();
			if (!viewDirty && view.CurrentCell == null && view.RowCount > 0 && view.ColumnCount > 0) view.CurrentCell = view[0, 0];
		}

		// A grid without an active row makes the first visible row of its list active, at the bind and when rows arrive later.
		internal override void OnRowsArrived()
		{
			UltraGridRow first = Rows.List.FirstOrDefault(r => r.IsVisible);
			if (first != null && ActiveRow == null)
			{
				SetActiveSilently(first, null);
				activeDirty = true;
				ActivateFirstRow(first);
			}
		}

		// The bound first row's activation (BeforeRowActivate, AfterRowActivate) comes at once when the grid has its window or its form is shown;
		// bound while the form is built, after the code that showed the form has run (when Windows raises Shown; Mono raises it within Show),
		// once the grid is on a form; not when another row became active meanwhile.
		private void ActivateFirstRow(UltraGridRow first)
		{
			if (IsDisposed || ActiveRow != first) return;
			Form form = FindForm();
			if (IsHandleCreated || (form != null && form.Visible)) { RaiseBeforeRowActivate(first); RaiseAfterRowActivate(); return; }
			Control top = this;
			while (top.Parent != null) top = top.Parent;
			EventHandler next = null;
			next = (s, e) => { if (form == null) { top.ParentChanged -= next; ActivateFirstRow(first); } else { form.Shown -= next; form.BeginInvoke(new Action(() => ActivateFirstRow(first))); } };
			if (form != null) form.Shown += next; else top.ParentChanged += next;
		}

		private void MarkDirty()
		{
			viewDirty = true;
			PostFlush();
		}

		private void PostFlush()
		{
			if (!flushPosted && IsHandleCreated && !IsDisposed)
			{
				flushPosted = true;
				BeginInvoke(new Action(() => { flushPosted = false; flushRetry = true; try { if (!IsDisposed) Flush(); } finally { flushRetry = false; } }));
			}
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			view.Focus();
		}

		// Enter is raised once as the focus comes into the grid, as on Windows; Mono raises it again for a focus moved inside the grid
		// (to the cell's editor) while the grid's Enter handler is still running.
		protected override void OnEnter(EventArgs e)
		{
			if (entering) return;
			entering = true;
			try { base.OnEnter(e); } finally { entering = false; }
		}
		private bool entering;

		// Focus leaving the grid commits the row being edited (the grid's default update mode).
		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			if (!IsDisposed && !view.Held) CommitRow(ActiveRow);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			Flush();
			if (summariesStale) BeginInvoke(new Action(ComputeStaleSummaries));
		}

		// Rows changed by code (cleared, filled, added, removed or changed): the footer's sums are computed again once the change is over,
		// not in the middle of an adapter's Fill; a grid without its window computes them when it gets it.
		internal override void OnSummariesStale()
		{
			if (summariesStale || DisplayLayout.Bands[0].Summaries.List.Count == 0) return;
			summariesStale = true;
			if (IsHandleCreated) BeginInvoke(new Action(ComputeStaleSummaries));
		}
		private bool summariesStale;

		private void ComputeStaleSummaries()
		{
			summariesStale = false;
			if (!IsDisposed) SummariesChanged(DisplayLayout.Bands[0]);
		}

		// Brings the DataGridView in line with the model (deferred while the view is inside one of its own events).
		internal void Flush()
		{
			if (view == null || syncing) return;
			// Inside one of the view's events: again once it has ended; still inside (a message box a handler opened is showing),
			// again a little later, letting the box paint and answer.
			if (eventDepth > 0) { if (flushRetry) deferred.Start(); else PostFlush(); return; }
			if (viewDirty) SyncView();
			if (activeDirty) { activeDirty = false; ApplyActiveToView(); }
			// An edit wanted while the grid held the focus is dropped once the focus has left it: it doesn't take the focus back.
			if (wantEdit && wantFocused && !ContainsFocus) wantEdit = false;
			if (wantEdit && IsHandleCreated) BeginEditNow();
		}

		private void ApplyActiveToView()
		{
			syncing = true;
			try
			{
				int r = ActiveRow == null ? -1 : displayRows.IndexOf(ActiveRow);
				int c = ActiveCell == null ? -1 : ColsOf(ActiveRow).IndexOf(ActiveCell.Column);
				if (r < 0) { if (view.CurrentCell != null && ActiveRow == null) view.CurrentCell = null; return; }
				if (c < 0) c = view.CurrentCell != null && view.CurrentCell.ColumnIndex < view.ColumnCount ? view.CurrentCell.ColumnIndex : 0;
				if (view.ColumnCount == 0 || r >= view.RowCount) return;
				if (!view.Columns[c].Visible) return;
				// A cell SetViewCell replaced stays Mono's current cell (its editor and keys are the old kind's) until the view is put on the new one.
				if (view.CurrentCell == null || view.CurrentCell.RowIndex != r || view.CurrentCell.ColumnIndex != c || (!view.IsCurrentCellInEditMode && view.CurrentCell != view[c, r]))
					view.CurrentCell = view[c, r];
			}
			catch (InvalidOperationException) { }
			finally { syncing = false; }
		}

		private string KindOf(UltraGridColumn c) { return KindOf(c, c.Style, c.ValueList ?? EditorLists.For(c.EditorComponent)); }
		private string KindOf(UltraGridCell cell) { return KindOf(cell.Column, cell.Style, cell.ValueList ?? EditorLists.For(cell.EditorComponent ?? cell.Column.EditorComponent)); }
		private static string KindOf(UltraGridColumn c, ColumnStyle style, IValueList list)
		{
			switch (style)
			{
				case ColumnStyle.CheckBox: return "chk";
				case ColumnStyle.Button: return "btn";
				case ColumnStyle.Image: return "img";
				case ColumnStyle.DropDownList: return list != null ? "lst" : "txt";
				case ColumnStyle.DropDown: return list != null ? "cmb" : "txt";
			}
			if (list != null && style != ColumnStyle.Edit) return "cmb";
			if (c.EditorComponent is Infragistics.Win.UltraWinEditors.UltraCheckEditor) return "chk";
			Type t = Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
			if (t == typeof(bool) && style == ColumnStyle.Default) return "chk";
			if (typeof(Image).IsAssignableFrom(t)) return "img";
			return "txt";
		}

		private static DataGridViewCell CellFor(string kind)
		{
			switch (kind)
			{
				case "chk": return new DataGridViewCheckBoxCell();
				case "btn": return new DataGridViewButtonCell();
				case "img": return new DataGridViewImageCell { ValueIsIcon = false };
				case "lst":
				case "cmb": return new ValueListCell();
				default: return new DataGridViewTextBoxCell();
			}
		}

		// Mono's cell collection inserts a cell set at a column (moving the row's later cells one column on): the cell there is replaced.
		private void SetViewCell(int r, int c, string kind)
		{
			DataGridViewCellCollection cells = view.Rows[r].Cells;
			((System.Collections.IList)cells).RemoveAt(c);
			cells.Insert(c, CellFor(kind));
		}

		private void SyncView()
		{
			if (syncing) return;
			syncing = true;
			try
			{
				viewDirty = false;
				UltraGridLayout layout = DisplayLayout;
				UltraGridBand band = layout.Bands[0];
				List<UltraGridColumn> cols = Ordered(band);
				List<string> kinds = cols.Select(c => KindOf(c)).ToList();
				// A child band with more columns than band 0 gets blank view columns for the rest of its cells.
				int wide = layout.Bands.List.Where(b => b != band).Select(b => Ordered(b).Count).DefaultIfEmpty(0).Max();
				for (int i = cols.Count; i < wide; i++) kinds.Add("txt");
				string sig = string.Join("|", cols.Select((c, i) => c.Key + ":" + kinds[i])) + "|" + kinds.Count;
				if (sig != colSignature)
				{
					if (view.IsCurrentCellInEditMode) { view.CancelEdit(); view.EndEdit(); }
					view.RowCount = 0;
					view.Columns.Clear();
					customCells.Clear();
					for (int i = 0; i < kinds.Count; i++)
					{
						DataGridViewColumn dc = new DataGridViewColumn(CellFor(kinds[i])) { Name = i < cols.Count ? cols[i].Key : "", SortMode = DataGridViewColumnSortMode.Programmatic };
						view.Columns.Add(dc);
					}
					colSignature = sig;
				}
				displayCols = cols;
				colKinds = kinds;
				bandCols = new Dictionary<UltraGridBand, List<UltraGridColumn>>();
				foreach (UltraGridBand b in layout.Bands) if (b != band) bandCols[b] = Ordered(b);
				DataGridViewAutoSizeColumnsMode sizeMode = layout.AutoFitColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
				if (view.AutoSizeColumnsMode != sizeMode) view.AutoSizeColumnsMode = sizeMode;
				for (int i = 0; i < cols.Count; i++)
				{
					UltraGridColumn c = cols[i];
					DataGridViewColumn dc = view.Columns[i];
					ColumnFilter cf;
					dc.HeaderText = band.ColumnFilters.Map.TryGetValue(c.Key, out cf) && cf.FilterConditions.List.Count > 0 ? c.Header.Caption + " *" : c.Header.Caption;
					dc.ToolTipText = c.Header.ToolTipText ?? "";
					int w = c.Width > 0 ? c.Width : (c.RowLayoutColumnInfo.PreferredCellSize.Width > 0 ? c.RowLayoutColumnInfo.PreferredCellSize.Width : 0);
					if (layout.AutoFitColumns) dc.FillWeight = Math.Max(1, w > 0 ? w : 100);
					else if (w > 0) dc.Width = w;
					dc.HeaderCell.SortGlyphDirection = c.SortIndicator == SortIndicator.Ascending ? SortOrder.Ascending : c.SortIndicator == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
					if (dc.CellTemplate is DataGridViewTextBoxCell t && c.MaxLength > 0) t.MaxInputLength = c.MaxLength;
				}
				view.ColumnHeadersVisible = band.ColHeadersVisible;
				view.RowHeadersVisible = layout.Override.RowSelectors != DefaultableBoolean.False && (band.OverrideOrNull == null || band.OverrideOrNull.RowSelectors != DefaultableBoolean.False);
				CellClickAction cca = ClickAction();
				DataGridViewSelectionMode selMode = cca == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
				if (view.SelectionMode != selMode) view.SelectionMode = selMode;
				bool multi = layout.Override.SelectTypeRow != SelectType.Single && layout.Override.SelectTypeRow != SelectType.None;
				if (view.MultiSelect != multi) view.MultiSelect = multi;

				List<UltraGridRow> rows = new List<UltraGridRow>();
				UltraGridRow template = TemplateIfShown(Rows);
				AllowAddNew aan = EffectiveAllowAddNew(band);
				bool top = aan == AllowAddNew.TemplateOnTop || aan == AllowAddNew.FixedAddRowOnTop;
				if (template != null && top) rows.Add(template);
				Flatten(Rows, rows);
				if (template != null && !top) rows.Add(template);
				// A list loaded again (none of the rows shown kept) shows from its first row, as the grid shows it.
				bool reloaded = !rows.Intersect(displayRows).Any(r => !r.IsTemplate);
				displayRows = rows;
				int count = view.ColumnCount == 0 ? 0 : rows.Count;
				if (view.RowCount != count)
				{
					if (view.IsCurrentCellInEditMode && view.CurrentCell.RowIndex >= count) { view.CancelEdit(); view.EndEdit(); }
					if (count < view.RowCount - 50) view.Rows.Clear();   // removing rows one by one is slow
					view.RowCount = count;
				}
				if (reloaded) view.ScrollToTop();

				foreach (Point p in customCells)
					if (p.Y < view.RowCount && p.X < view.ColumnCount) SetViewCell(p.Y, p.X, colKinds[p.X]);
				customCells.Clear();
				for (int r = 0; r < count; r++)
				{
					UltraGridRow row = rows[r];
					if (row.Band != band || row is BandHeaderRow || row.IsGroupByRow)
					{
						// Rows of child bands use the cell kinds of their own columns; caption rows show text.
						List<UltraGridColumn> own = ColsOf(row);
						for (int i = 0; i < colKinds.Count; i++)
						{
							string k = row is BandHeaderRow || row.IsGroupByRow || i >= own.Count ? "txt" : KindOf(row.Cells[own[i]]);
							if (k == colKinds[i]) continue;
							SetViewCell(r, i, k);
							customCells.Add(new Point(i, r));
						}
						continue;
					}
					CellsCollection cc = row.CellsOrNull;
					if (cc == null) continue;
					for (int i = 0; i < cols.Count; i++)
					{
						UltraGridCell cell = cc.Existing(cols[i]);
						if (cell == null || (!cell.StyleSet && cell.OwnValueList == null && cell.EditorComponent == null)) continue;
						string k = KindOf(cell);
						if (k == colKinds[i]) continue;
						SetViewCell(r, i, k);
						customCells.Add(new Point(i, r));
					}
				}

				caption.Text = Text;
				caption.Visible = !string.IsNullOrEmpty(Text) && layout.CaptionVisible != DefaultableBoolean.False;
				summed = band.Summaries.List.Count > 0;
				footer.Height = 20 * Math.Max(1, FooterLines(band).Count());
				PlaceFooter();
				view.Invalidate();
				footer.Invalidate();
				activeDirty = true;
			}
			finally { syncing = false; }
		}

		// The grid draws a band's summary row right under its last row: the view draws it there while its rows leave room for it;
		// rows that fill the view leave the footer docked at the grid's bottom, under the view.
		private void PlaceFooter()
		{
			int top = (view.ColumnHeadersVisible ? view.ColumnHeadersHeight : 0) + view.Rows.GetRowsHeight(DataGridViewElementStates.Visible);
			bool under = view.Top + top + footer.Height + view.BarHeight <= ClientSize.Height;
			if (summaryTop != (summaryTop = summed && under ? top : -1)) view.Invalidate();
			footer.Visible = summed && !under;
		}
		private bool summed;
		private int summaryTop = -1;

		// The lines of a band's summary footer: a child band's caption where the screen gives one (0), the sums under their columns (1),
		// and the free-form line of the sums placed Left or Right (2).
		private IEnumerable<int> FooterLines(UltraGridBand band)
		{
			List<SummarySettings> sums = band.Summaries.List;
			if (sums.Count > 0 && band.ParentBand != null && !string.IsNullOrEmpty(band.SummaryFooterCaption) && DisplayLayout.Override.SummaryFooterCaptionVisible != DefaultableBoolean.False) yield return 0;
			if (sums.Any(x => x.SummaryPosition == SummaryPosition.UseSummaryPositionColumn)) yield return 1;
			if (sums.Any(x => x.SummaryPosition != SummaryPosition.UseSummaryPositionColumn)) yield return 2;
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			PlaceFooter();
			base.OnLayout(e);
		}

		private static List<UltraGridColumn> Ordered(UltraGridBand band)
		{
			// A column standing for a child band (the relation its rows open) shows no cell.
			List<UltraGridColumn> cols = band.Columns.List.Where(c => !c.IsHiddenNow && !(band.Layout != null && band.Layout.Bands.List.Any(b => b.ParentBand == band && b.Key == c.Key))).ToList();
			bool useOrigins = band.UseRowLayout && cols.Any(c => c.RowLayoutColumnInfo.OriginSet && c.RowLayoutColumnInfo.OriginX >= 0);
			return cols.Select((c, i) => new { c, i }).OrderBy(x => useOrigins ? (x.c.RowLayoutColumnInfo.OriginY < 0 ? int.MaxValue : x.c.RowLayoutColumnInfo.OriginY) : 0)
				.ThenBy(x => useOrigins ? (x.c.RowLayoutColumnInfo.OriginX < 0 ? int.MaxValue : x.c.RowLayoutColumnInfo.OriginX) : (x.c.Header.DeclaredPosition < 0 ? int.MaxValue : x.c.Header.DeclaredPosition))
				.ThenBy(x => x.i).Select(x => x.c).ToList();
		}

		private bool HasChildBands(UltraGridBand band)
		{
			foreach (UltraGridBand b in DisplayLayout.Bands) if (b.ParentBand == band && b.ChildProperty != null) return true;
			return false;
		}

		// Rows in display order: group-by rows with their rows when expanded, and expanded rows followed by
		// their child rows (each child band introduced by a row showing its column captions).
		private void Flatten(RowsCollection rc, List<UltraGridRow> into)
		{
			foreach (UltraGridRow r in rc.List)
			{
				if (!r.IsVisible) continue;
				into.Add(r);
				if (!r.Expanded) continue;
				UltraGridGroupByRow g = r as UltraGridGroupByRow;
				if (g != null) { Flatten(g.GroupRows, into); continue; }
				if (!HasChildBands(r.Band)) continue;
				foreach (UltraGridChildBand cb in r.ChildBands.List)
				{
					if (cb.Rows.List.Count == 0) continue;
					into.Add(new BandHeaderRow(this, cb.Rows.Band));
					Flatten(cb.Rows, into);
					// The grid draws a child band's summaries under each group of its rows.
					foreach (int line in FooterLines(cb.Rows.Band)) into.Add(new BandHeaderRow(this, cb.Rows.Band) { Footer = cb.Rows, Line = line });
				}
			}
		}

		private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			UltraGridRow row = RowAt(e.RowIndex);
			if (row is BandHeaderRow h && h.Footer != null) { footer.DrawLine(e.Graphics, new Rectangle(0, e.RowBounds.Y, view.Width, e.RowBounds.Height), h.Band, ColsOf(h), h.Footer.List, h.Line); return; }
			if (row == null || !view.RowHeadersVisible || !(row.IsGroupByRow || (!(row is BandHeaderRow) && row.ListObject != null && HasChildBands(row.Band)))) return;
			Rectangle box = new Rectangle(e.RowBounds.X + 4, e.RowBounds.Y + (e.RowBounds.Height - 9) / 2, 8, 8);
			e.Graphics.FillRectangle(SystemBrushes.Window, box);
			e.Graphics.DrawRectangle(SystemPens.ControlDark, box);
			e.Graphics.DrawLine(SystemPens.ControlText, box.X + 2, box.Y + 4, box.X + 6, box.Y + 4);
			if (!row.Expanded) e.Graphics.DrawLine(SystemPens.ControlText, box.X + 4, box.Y + 2, box.X + 4, box.Y + 6);
		}

		private void OnRowHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			UltraGridRow row = RowAt(e.RowIndex);
			if (row == null || row is BandHeaderRow) return;
			if (e.X <= 16 && (row.IsGroupByRow || (row.ListObject != null && HasChildBands(row.Band)))) row.Expanded = !row.Expanded;
			// A click on a row selector makes its row the active row too, as a click in its cells does.
			else if (row != ActiveRow) SetActive(row, null, false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				foreach (Font f in fonts.Values) f.Dispose();
				fonts.Clear();
				deferred.Dispose();
			}
			base.Dispose(disposing);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			MarkDirty();
		}

		// ---------- view events ----------

		private UltraGridRow RowAt(int r)
		{
			UltraGridRow row = r >= 0 && r < displayRows.Count ? displayRows[r] : null;
			return row != null && row.ConvertedTo != null ? row.ConvertedTo : row;
		}
		private UltraGridColumn ColAt(int c) { return c >= 0 && c < displayCols.Count ? displayCols[c] : null; }
		private UltraGridColumn ColAt(UltraGridRow row, int c)
		{
			List<UltraGridColumn> cols = ColsOf(row);
			return c >= 0 && c < cols.Count ? cols[c] : null;
		}
		private UltraGridCell CellAt(int r, int c)
		{
			UltraGridRow row = RowAt(r);
			if (row == null || row.IsGroupByRow || row is BandHeaderRow) return null;
			UltraGridColumn col = ColAt(row, c);
			return col == null ? null : row.Cells[col];
		}

		internal IValueList ListAt(int r, int c)
		{
			UltraGridCell cell = CellAt(r, c);
			return cell == null ? null : cell.ValueList ?? EditorLists.For(cell.EditorComponent ?? cell.Column.EditorComponent);
		}

		internal bool ListOnlyAt(int r, int c)
		{
			UltraGridCell cell = CellAt(r, c);
			return cell != null && cell.Style == ColumnStyle.DropDownList;
		}

		internal object CurrentValueAt(int r, int c)
		{
			UltraGridCell cell = CellAt(r, c);
			return cell == null ? null : cell.Value;
		}

		private static bool ToBool(object v)
		{
			if (v == null || v is DBNull) return false;
			if (v is bool b) return b;
			if (v is CheckState cs) return cs == CheckState.Checked;
			try { return Convert.ToBoolean(v); } catch { return false; }
		}

		private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			UltraGridRow row = RowAt(e.RowIndex); UltraGridColumn col = ColAt(row, e.ColumnIndex);
			if (row is UltraGridGroupByRow g) { e.Value = e.ColumnIndex == 0 ? g.Description : null; return; }
			if (row is BandHeaderRow h) { e.Value = col == null || h.Footer != null ? null : col.Header.Caption; return; }
			if (row == null || col == null) { e.Value = null; return; }
			UltraGridCell cell = row.Cells[col];
			string kind = view[e.ColumnIndex, e.RowIndex] is DataGridViewCheckBoxCell ? "chk" : KindOf(cell);
			object v = cell.Value;
			switch (kind)
			{
				case "chk": e.Value = ToBool(v); break;
				case "img":
					if (v is Image) e.Value = v;
					else if (v is byte[] bytes && bytes.Length > 0) { try { e.Value = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { e.Value = null; } }
					else e.Value = null;
					break;
				default: e.Value = UltraGridCell.FormatValue(col, v, cell.OwnValueList); break;
			}
		}

		private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			if (syncing) return;
			if (storedOnValidating) { storedOnValidating = false; return; }
			UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
			// An edit whose row has left the list (its table emptied while the cell was in edit) is dropped, not committed.
			if (cell == null || (cell.Row.ParentRow == null && cell.Row.ListObject != null && RootList.IndexOf(cell.Row.ListObject) < 0)) return;
			object v = e.Value;
			DataGridViewCell vc = view[e.ColumnIndex, e.RowIndex];
			if (vc is DataGridViewCheckBoxCell) v = ToBool(v);
			else if (vc is ValueListCell)
			{
				IValueList list = ListAt(e.RowIndex, e.ColumnIndex);
				ValueListEditor ed = view.EditingControl as ValueListEditor;
				object data;
				if (ed != null && ed.SelectedIndex >= 0 && ed.Text == Convert.ToString(e.Value)) v = ed.SelectedDataValue;
				else if (list != null && list.TryGetValue(Convert.ToString(e.Value), out data)) v = data;
				else if (ListOnlyAt(e.RowIndex, e.ColumnIndex) && !string.IsNullOrEmpty(Convert.ToString(e.Value))) return;
				// An UltraCombo that is the column's editor control has the row picked in the cell as its selected row.
				if (list is UltraCombo uc) uc.SelectRow(uc.FindByText(Convert.ToString(e.Value), false), false);
			}
			eventDepth++;
			pushing = true;
			try { SetCellValue(cell, v, true); }
			finally { eventDepth--; pushing = false; }
		}

		private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			UltraGridRow row = RowAt(e.RowIndex); UltraGridColumn col = ColAt(row, e.ColumnIndex);
			DataGridViewCellStyle st = e.CellStyle;
			// A child band's rows, and the row with its captions, stand indented under their parent row, a step for each band above.
			int depth = 0;
			if (e.ColumnIndex == 0 && row != null) for (UltraGridBand b = row.Band.ParentBand; b != null; b = b.ParentBand) st.Padding = new Padding(8 * ++depth, 0, 0, 0);
			if (row is BandHeaderRow)
			{
				st.BackColor = SystemColors.Control;
				st.Font = CachedFont(new Font(st.Font ?? view.Font, FontStyle.Bold));
				return;
			}
			if (row == null || col == null) return;
			UltraGridOverride o = DisplayLayout.Override;
			UltraGridOverride bo = row.Band.OverrideOrNull;
			if (row.IsGroupByRow)
			{
				Apply(st, o.GroupByRowAppearanceOrNull);
				if (bo != null) Apply(st, bo.GroupByRowAppearanceOrNull);
				if (st.Font == null || !st.Font.Bold) st.Font = CachedFont(new Font(st.Font ?? view.Font, FontStyle.Bold));
				return;
			}
			Apply(st, o.RowAppearanceOrNull);
			Apply(st, o.CellAppearanceOrNull);
			if (bo != null) { Apply(st, bo.RowAppearanceOrNull); Apply(st, bo.CellAppearanceOrNull); }
			Apply(st, col.CellAppearanceOrNull);
			if (row.IsTemplate) { Apply(st, o.TemplateAddRowAppearanceOrNull); if (bo != null) Apply(st, bo.TemplateAddRowAppearanceOrNull); }
			Apply(st, row.AppearanceOrNull);
			Apply(st, row.CellAppearanceOrNull);
			if (row == ActiveRow)
			{
				Appearance ar = bo != null && bo.ActiveRowAppearanceOrNull != null ? bo.ActiveRowAppearanceOrNull : o.ActiveRowAppearanceOrNull;
				if (ar != null && !ar.BackColor.IsEmpty) st.SelectionBackColor = ar.BackColor;
				if (ar != null && !ar.ForeColor.IsEmpty) st.SelectionForeColor = ar.ForeColor;
			}
			UltraGridCell cell = row.CellsOrNull == null ? null : row.CellsOrNull.Existing(col);
			if (cell != null)
			{
				Apply(st, cell.AppearanceOrNull);
				if (!string.IsNullOrEmpty(cell.ToolTipText)) view[e.ColumnIndex, e.RowIndex].ToolTipText = cell.ToolTipText;
			}
			if (cell != null && EffectiveActivation(cell) == Activation.Disabled) st.ForeColor = SystemColors.GrayText;
			else if (EffectiveActivation(row.Cells[col]) == Activation.Disabled) st.ForeColor = SystemColors.GrayText;
		}

		private void Apply(DataGridViewCellStyle st, Appearance a)
		{
			if (a == null) return;
			if (!a.BackColor.IsEmpty) { st.BackColor = a.BackColor; }
			if (!a.ForeColor.IsEmpty) st.ForeColor = a.ForeColor;
			if (a.TextHAlignSet.HasValue)
				st.Alignment = a.TextHAlignSet == HAlign.Right ? DataGridViewContentAlignment.MiddleRight : a.TextHAlignSet == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
			if (a.HasFontData)
			{
				Font f = a.ResolveFont(st.Font ?? view.Font);
				if (f != null) st.Font = CachedFont(f);
			}
		}

		private Font CachedFont(Font f)
		{
			string k = f.Name + "|" + f.SizeInPoints + "|" + f.Style;
			Font cached;
			if (fonts.TryGetValue(k, out cached)) { f.Dispose(); return cached; }
			fonts[k] = f;
			return f;
		}

		private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (syncing) return;
			UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
			if (cell == null || !CanEdit(cell)) { e.Cancel = true; return; }
			// The view's current cell can be shown before the grid has an active cell (after binding).
			if (cell != ActiveCell) SetActiveSilently(cell.Row, cell);
			if (BeforeEnterEditMode != null && On())
			{
				CancelEventArgs ce = new CancelEventArgs();
				eventDepth++;
				try { BeforeEnterEditMode(this, ce); } finally { eventDepth--; }
				if (ce.Cancel) e.Cancel = true;
			}
		}

		private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			if (syncing) return;
			storedOnValidating = false;
			// The focus goes to the view before Mono's view drops its editor (dropping the focused editor would make the
			// focus re-enter the grid, raising the grid's Leave and Enter); not while the focus leaves the grid, where that move
			// itself would raise the grid's Enter again.
			if (!leaving && view.EditingControl != null && view.EditingControl.ContainsFocus) view.Focus();
			UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
			if (cell == null) return;
			eventDepth++;
			try
			{
				if (view.IsCurrentCellInEditMode)
				{
					if (BeforeExitEditMode != null && On(GridEventIds.AboutToExitEditMode))
					{
						BeforeExitEditModeEventArgs be = new BeforeExitEditModeEventArgs(false);
						BeforeExitEditMode(this, be);
						if (be.Cancel) { e.Cancel = true; return; }
					}
					if (EditChanged() && !(view.CurrentCell is DataGridViewCheckBoxCell) && !(view.CurrentCell is ValueListCell))
					{
						try { ConvertForColumn(cell.Column, e.FormattedValue); }
						catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
						{
							RaiseCellDataError(ex.Message);
							e.Cancel = true;
							return;
						}
					}
					// The typed value is in the cell when BeforeCellDeactivate is raised (the view would store it only after validating).
					if (EditChanged())
					{
						OnCellValuePushed(sender, new DataGridViewCellValueEventArgs(e.ColumnIndex, e.RowIndex) { Value = e.FormattedValue });
						storedOnValidating = true;
					}
				}
				// Only a move of the view's current cell leaves the cell; an edit ended where it is (ExitEditMode) does not.
				if (!leaving && !ending && !RaiseBeforeCellDeactivate()) e.Cancel = true;
			}
			finally { eventDepth--; }
		}

		private void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (syncing) return;
			if (AfterExitEditMode != null && On()) { eventDepth++; try { AfterExitEditMode(this, EventArgs.Empty); } finally { eventDepth--; } }
		}

		private void OnRowValidating(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (syncing) return;
			UltraGridRow row = RowAt(e.RowIndex);
			if (row == null || row != ActiveRow) return;
			eventDepth++;
			try
			{
				rowValidated = true;
				if (!leaving && !RaiseBeforeRowDeactivate()) { e.Cancel = true; return; }
				if (!CommitRow(row)) e.Cancel = true;
			}
			finally { eventDepth--; }
		}

		private void OnCurrentCellChanged(object sender, EventArgs e)
		{
			if (syncing || view.CurrentCell == null) return;
			bool rowValidated = this.rowValidated;
			this.rowValidated = false;
			UltraGridRow row = RowAt(view.CurrentCell.RowIndex);
			if (row is BandHeaderRow) return;
			UltraGridCell cell = CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
			if (row == ActiveRow && cell == ActiveCell) return;
			eventDepth++;
			try
			{
				if (row != ActiveRow)
				{
					// Mono's view moves to another row without RowValidating: the row left is committed here (back to it when refused).
					if (!rowValidated && ActiveRow != null && (!RaiseBeforeRowDeactivate() || !CommitRow(ActiveRow))) { activeDirty = true; PostFlush(); return; }
					if (row != null) RaiseBeforeRowActivate(row);
					SetActiveSilently(row, null);
					RaiseAfterRowActivate();
				}
				if (cell != null && cell != ActiveCell)
				{
					RaiseBeforeCellActivate(cell);
					SetActiveSilently(row, cell);
					RaiseAfterCellActivate();
				}
			}
			finally { eventDepth--; }
		}

		private void OnCellClick(object sender, DataGridViewCellEventArgs e)
		{
			UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
			if (cell == null) return;
			eventDepth++;
			try
			{
				if (cell != ActiveCell && cell.Row == ActiveRow)
				{
					RaiseBeforeCellActivate(cell);
					SetActiveSilently(cell.Row, cell);
					RaiseAfterCellActivate();
				}
				if (ClickCell != null && On()) ClickCell(this, new ClickCellEventArgs(cell));
			}
			finally { eventDepth--; }
			CellClickAction a = ClickAction();
			if (a == CellClickAction.Edit || a == CellClickAction.EditAndSelectText || a == CellClickAction.Default)
				// A press on the cell's drop-down arrow (its right end, where the editor shows it) also drops the list.
				if (cell == ActiveCell && CanEdit(cell) && colKinds[e.ColumnIndex] != "btn" && colKinds[e.ColumnIndex] != "chk")
				{ wantEdit = true; wantDropDown |= view.Pressed.X >= view.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Right - SystemInformation.VerticalScrollBarWidth; PostFlush(); }
		}

		private void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
			if (cell == null) return;
			if (view[e.ColumnIndex, e.RowIndex] is DataGridViewButtonCell)
			{
				if (EffectiveActivation(cell) == Activation.Disabled) return;
				eventDepth++;
				try { if (ClickCellButton != null && On()) ClickCellButton(this, new CellEventArgs(cell)); }
				finally { eventDepth--; }
			}
			else if (view[e.ColumnIndex, e.RowIndex] is DataGridViewCheckBoxCell box)
			{
				// Mono's cell has toggled what it draws before this event: a cell that can't be edited draws its value again.
				if (!CanEdit(cell)) { view.CancelEdit(); box.EditingCellValueChanged = false; view.InvalidateCell(box); }
				else RaiseCellChange();
			}
		}

		internal void RaiseCellChange()
		{
			UltraGridCell cell = ActiveCell;
			if (cell == null || syncing) return;
			if (CellChange != null && On(GridEventIds.CellChange))
			{
				eventDepth++;
				try { CellChange(this, new CellEventArgs(cell)); } finally { eventDepth--; }
			}
		}

		private void OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			UltraGridRow row = RowAt(e.RowIndex);
			if (row == null) return;
			eventDepth++;
			try
			{
				UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
				if (cell != null && DoubleClickCell != null && On()) DoubleClickCell(this, new DoubleClickCellEventArgs(cell));
				if (DoubleClickRow != null && On()) DoubleClickRow(this, new DoubleClickRowEventArgs(row));
				if (row.IsGroupByRow) row.Expanded = !row.Expanded;
			}
			finally { eventDepth--; }
		}

		private void OnColumnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			UltraGridColumn col = ColAt(e.ColumnIndex);
			if (col != null && e.Button == MouseButtons.Right && FilteringAllowed(col)) { ShowFilterMenu(col, e.ColumnIndex); return; }
			HeaderClickAction a = DisplayLayout.Override.HeaderClickAction;
			if (col == null || e.Button != MouseButtons.Left || a == HeaderClickAction.Select) return;
			if (!ExitEditMode(false)) return;
			SortIndicator next = col.SortIndicator == SortIndicator.Ascending ? SortIndicator.Descending : SortIndicator.Ascending;
			bool multi = a == HeaderClickAction.SortMulti && (ModifierKeys & Keys.Control) != 0;
			if (!multi)
				foreach (UltraGridColumn c in col.Band.Columns) if (!col.Band.SortedColumns.IsGroupBy(c)) c.SortIndicator = SortIndicator.None;
			col.SortIndicator = next;
			if (!multi) col.Band.SortedColumns.Sorts.Clear();
			col.Band.SortedColumns.MakeLastSort(col);
			if (a != HeaderClickAction.ExternalSortSingle) RebuildRows();
			MarkDirty();
		}

		private bool FilteringAllowed(UltraGridColumn col)
		{
			if (col.AllowRowFiltering != DefaultableBoolean.Default) return col.AllowRowFiltering == DefaultableBoolean.True;
			UltraGridOverride bo = col.Band.OverrideOrNull;
			if (bo != null && bo.AllowRowFiltering != DefaultableBoolean.Default) return bo.AllowRowFiltering == DefaultableBoolean.True;
			return DisplayLayout.Override.AllowRowFiltering == DefaultableBoolean.True;
		}

		// Row filtering from the header (right click): "(All)" or one of the column's values.
		private void ShowFilterMenu(UltraGridColumn col, int viewColumn)
		{
			if (!ExitEditMode(false)) return;
			ContextMenuStrip menu = new ContextMenuStrip();
			ColumnFilter filter = col.Band.ColumnFilters[col.Key];
			menu.Items.Add("(All)", null, (s, a) => filter.FilterConditions.Clear());
			var values = DataRowsOf(Rows).Select(r => r.GetCellValue(col)).Where(v => v != null && !(v is DBNull))
				.GroupBy(v => UltraGridCell.FormatValue(col, v)).OrderBy(x => x.Key, StringComparer.CurrentCultureIgnoreCase).Take(500);
			foreach (var v in values)
			{
				object value = v.First();
				menu.Items.Add(v.Key, null, (s, a) => { filter.FilterConditions.List.Clear(); filter.FilterConditions.Add(FilterComparisionOperator.Equals, value); });
			}
			menu.Closed += (s, a) => BeginInvoke(new Action(menu.Dispose));
			Rectangle r = view.GetCellDisplayRectangle(viewColumn, -1, false);
			menu.Show(view, new Point(r.X, r.Bottom));
		}

		private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			Control ctl = e.Control;
			if (ctl.Tag as string != "ugrid")
			{
				ctl.Tag = "ugrid";
				ctl.TextChanged += (s, a) => { if (view.IsCurrentCellInEditMode && !(ctl is ValueListEditor)) RaiseCellChange(); };
				ctl.KeyPress += (s, a) => OnKeyPress(a);
				ctl.KeyUp += (s, a) => OnKeyUp(a);
			}
			UltraGridCell cell = ActiveCell;
			TextBox tb = ctl as TextBox;
			if (tb != null && cell != null)
			{
				tb.CharacterCasing = cell.Column.CharacterCasing;
				tb.UseSystemPasswordChar = cell.Style == ColumnStyle.Password;
				tb.MaxLength = cell.Column.MaxLength > 0 ? cell.Column.MaxLength : 32767;
			}
		}

		private void OnSelectionChanged(object sender, EventArgs e)
		{
			if (syncing) return;
			Selected.Rows.List.Clear();
			foreach (DataGridViewRow r in view.SelectedRows)
			{
				UltraGridRow row = RowAt(r.Index);
				if (row != null && !row.IsTemplate && !(row is BandHeaderRow)) Selected.Rows.List.Add(row);
			}
			Selected.Rows.List.Sort((a, b) => displayRows.IndexOf(a).CompareTo(displayRows.IndexOf(b)));
			Selected.Cells.List.Clear();
			if (view.SelectionMode != DataGridViewSelectionMode.FullRowSelect)
				foreach (DataGridViewCell c in view.SelectedCells)
				{
					UltraGridCell cell = CellAt(c.RowIndex, c.ColumnIndex);
					if (cell != null) Selected.Cells.List.Add(cell);
				}
		}

		internal override void SelectionChangedByCode()
		{
			Flush();
			syncing = true;
			try
			{
				view.ClearSelection();
				foreach (UltraGridRow r in Selected.Rows)
				{
					int i = displayRows.IndexOf(r);
					if (i >= 0 && i < view.RowCount) view.Rows[i].Selected = true;
				}
				foreach (UltraGridCell c in Selected.Cells)
				{
					int i = displayRows.IndexOf(c.Row), j = ColsOf(c.Row).IndexOf(c.Column);
					if (i >= 0 && j >= 0 && i < view.RowCount) view[j, i].Selected = true;
				}
			}
			finally { syncing = false; }
		}

		private void OnCellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (MouseEnterElement == null || !On()) return;
			UIElement el = ElementForCell(e.RowIndex, e.ColumnIndex);
			if (el != null) MouseEnterElement(this, new UIElementEventArgs(el));
		}

		private void OnCellMouseLeave(object sender, DataGridViewCellEventArgs e)
		{
			if (MouseLeaveElement == null || !On()) return;
			UIElement el = ElementForCell(e.RowIndex, e.ColumnIndex);
			if (el != null) MouseLeaveElement(this, new UIElementEventArgs(el));
		}

		private UIElement ElementForCell(int r, int c)
		{
			GridElement root = new GridElement(this);
			UIElement found = null;
			root.Build();
			foreach (UIElement region in root.Children())
				foreach (UIElement rowEl in region.ChildElements)
				{
					if (!(rowEl.GetContext(typeof(UltraGridRow), false) is UltraGridRow row) || row != RowAt(r)) continue;
					found = rowEl;
					foreach (UIElement cellEl in rowEl.ChildElements)
						if (cellEl.GetContext(typeof(UltraGridCell), false) is UltraGridCell cell && cell == CellAt(r, c)) return cellEl;
				}
			return found ?? root;
		}

		internal override UIElement CreateLayoutElement()
		{
			return new GridElement(this);
		}

		private void OnDataError(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }

		// Keys reach the grid's KeyDown first (as with the real control); when the handler moved the
		// active cell, added rows or showed a data error, the key is treated as handled. A form with KeyPreview gets the key
		// before that, in a cell editor or not (as on Windows): Mono's view ends the preview of the keys its
		// editor claims and never hands them on to the form, and the grid's own key actions (F4) run here.
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
			if (msg.Msg == WM_KEYDOWN) keyPreviewed = false;
			if ((msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN) && view.ContainsFocus)
			{
				if (msg.Msg == WM_KEYDOWN)
				{
					keyPreviewed = true;
					if (base.ProcessKeyPreview(ref msg) || IsDisposed) return true;
				}
				// While the cell editor's list is open, the editor takes Escape, Up, Down and Return (as on Windows).
				if (view.EditingControl is ValueListEditor list && list.ListKey(keyData)) return true;
				// A row active with no active cell stays so for the arrows that open and close it (below).
				Keys arrow = keyData & Keys.KeyCode;
				bool rowMode = (arrow == Keys.Right || arrow == Keys.Left) && ActiveRow != null && ActiveRow.ListObject != null && HasChildBands(ActiveRow.Band);
				if (ActiveCell == null && view.CurrentCell != null && !rowMode)
				{
					UltraGridCell shown = CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
					if (shown != null && shown.Row == ActiveRow) SetActiveSilently(shown.Row, shown);
				}
				UltraGridCell cellBefore = ActiveCell;
				UltraGridRow rowBefore = ActiveRow;
				int countBefore = Rows.Count, errorsBefore = dataErrors;
				bool editBefore = view.IsCurrentCellInEditMode, listBefore = editBefore && view.EditingControl is ComboBox combo && combo.DroppedDown;
				KeyEventArgs ke = new KeyEventArgs(keyData);
				OnKeyDown(ke);
				if (ke.SuppressKeyPress || IsDisposed) return true;
				// Handled stops the grid's own action for the key, not the character the key types (only SuppressKeyPress does).
				if (ke.Handled) return !TypesChar(keyData) || base.ProcessCmdKey(ref msg, keyData);
				if (ActiveCell != cellBefore || ActiveRow != rowBefore || Rows.Count != countBefore || dataErrors != errorsBefore) return true;
				if (DefaultKeyAction(keyData, editBefore, listBefore)) return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private bool keyPreviewed;
		private int dataErrors;

		// The form saw that key above: it is not handed to it again when Mono's view passes it on after all.
		protected override bool ProcessKeyPreview(ref Message m)
		{
			return !(m.Msg == 0x100 && keyPreviewed) && base.ProcessKeyPreview(ref m);
		}

		// Keys that type a character into the cell: Space too, except in a check box cell (where it is the box's key).
		private bool TypesChar(Keys keyData)
		{
			Keys k = keyData & Keys.KeyCode;
			if ((keyData & (Keys.Control | Keys.Alt)) != 0) return false;
			return (k == Keys.Space && !(view.CurrentCell is DataGridViewCheckBoxCell)) || (k >= Keys.D0 && k <= Keys.Z) || (k >= Keys.NumPad0 && k <= Keys.Divide) || (k >= Keys.OemSemicolon && k <= Keys.OemBackslash);
		}

		private bool DefaultKeyAction(Keys keyData, bool editBefore, bool listBefore)
		{
			Keys key = keyData & Keys.KeyCode;
			bool editing = view.IsCurrentCellInEditMode;
			switch (key)
			{
				case Keys.Tab:
					if ((keyData & Keys.Control) != 0 || DisplayLayout.TabNavigationSet == TabNavigation.NextControl) return false;
					if (displayRows.Count == 0) return false;
					UltraGridCell before = ActiveCell;
					moveTarget = false;
					PerformAction((keyData & Keys.Shift) != 0 ? UltraGridAction.PrevCellByTab : UltraGridAction.NextCellByTab, false, false);
					// A move an event refused is done; a Tab with no next cell goes on to the form's next control.
					if (ActiveCell != before || moveTarget || !ExitEditMode(false)) return true;
					return FindForm().SelectNextControl((keyData & Keys.Shift) != 0 ? this : view, (keyData & Keys.Shift) == 0, true, true, true);
				case Keys.Enter:
					if (editing) ExitEditMode(false);
					return true;
				case Keys.Delete:
					if (editing || Selected.Rows.Count == 0 || !EffectiveAllow(DisplayLayout.Bands[0], false)) return false;
					DeleteSelectedRows(true);
					return true;
				case Keys.Space:
					// Space toggles a check box cell (edit value only, committed when the cell is left).
					DataGridViewCheckBoxCell chk = view.CurrentCell as DataGridViewCheckBoxCell;
					UltraGridCell ac = ActiveCell;
					if (chk == null || ac == null || (keyData & (Keys.Control | Keys.Alt)) != 0 || !CanEdit(ac)) return false;
					if (!view.IsCurrentCellInEditMode && !view.BeginEdit(false)) return true;
					chk.EditingCellFormattedValue = !ToBool(chk.EditingCellFormattedValue);
					view.NotifyCurrentCellDirty(true);
					view.InvalidateCell(chk);
					RaiseCellChange();
					return true;
				case Keys.Add:
				case Keys.Subtract:
				case Keys.Right:
				case Keys.Left:
					// + and - open and close the active row's child rows (or a group-by row's rows); the arrows do so on a group-by row
					// and on a row active with no active cell, where Right on an open row goes to the next row; with no row active,
					// Right activates the first row.
					UltraGridRow ar = ActiveRow;
					if (!editing && ar == null && key == Keys.Right && FirstVisible() != null) { SetActive(FirstVisible(), null, true); return true; }
					if (editing || ar == null || !(ar.IsGroupByRow || (ar.ListObject != null && HasChildBands(ar.Band)))) return false;
					if (!ar.IsGroupByRow && (key == Keys.Right || key == Keys.Left) && ActiveCell != null) return false;
					if (key == Keys.Right && ar.Expanded && !ar.IsGroupByRow) { PerformAction(UltraGridAction.NextRow, false, false); return true; }
					ar.Expanded = key == Keys.Add || key == Keys.Right;
					return true;
				case Keys.Down:
					// Alt+Down opens a list cell's list (closes an open one) as F4 does, in edit or not, also when the KeyDown handler
					// opened it already; the row stays.
					if ((keyData & Keys.Alt) == 0 || ActiveCell == null || (KindOf(ActiveCell) != "lst" && KindOf(ActiveCell) != "cmb")) return false;
					if (listBefore == (editing && view.EditingControl is ComboBox open && open.DroppedDown)) PerformAction(UltraGridAction.ToggleDropdown, false, false);
					return true;
				case Keys.F4:
					if (ActiveCell != null && (colKinds.Count > 0)) { PerformAction(UltraGridAction.ToggleDropdown, false, false); return true; }
					return false;
				case Keys.Escape:
					// With a cell in edit, Escape undoes that cell only (ended here when the KeyDown handler undid it). With no cell in edit,
					// a row being added is taken out again; a changed stored row stays as it is, as the screens save what the grid shows.
					if (editBefore) return !editing;
					if (ActiveRow == null || !ActiveRow.IsPendingNew) return false;
					ActiveRow.CancelUpdate();
					return true;
			}
			return false;
		}

		internal override int GetRowHeight(UltraGridRow row)
		{
			int i = displayRows.IndexOf(row);
			return i >= 0 && i < view.RowCount ? view.Rows.SharedRow(i).Height : view.RowTemplate.Height;
		}

		// ---------- event raising ----------

		internal override bool RaiseBeforeCellUpdate(BeforeCellUpdateEventArgs e)
		{
			if (BeforeCellUpdate == null || !On(GridEventIds.BeforeCellUpdate)) return true;
			BeforeCellUpdate(this, e);
			return !e.Cancel;
		}
		internal override void RaiseAfterCellUpdate(UltraGridCell cell)
		{
			if (AfterCellUpdate != null && On(GridEventIds.AfterCellUpdate)) AfterCellUpdate(this, new CellEventArgs(cell));
		}
		internal override void RaiseCellDataError(string message)
		{
			dataErrors++;
			CellDataErrorEventArgs e = new CellDataErrorEventArgs();
			if (CellDataError != null && On()) CellDataError(this, e);
			if (e.RaiseErrorEvent) MessageBox.Show(this, "Unable to update the data value: " + message, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		internal override bool RaiseBeforeRowInsert(BeforeRowInsertEventArgs e)
		{
			if (BeforeRowInsert == null || !On(GridEventIds.BeforeRowInsert)) return true;
			BeforeRowInsert(this, e);
			return !e.Cancel;
		}
		internal override void RaiseAfterRowInsert(UltraGridRow row)
		{
			if (AfterRowInsert != null && On(GridEventIds.AfterRowInsert)) AfterRowInsert(this, new RowEventArgs(row));
		}
		internal override bool RaiseBeforeRowUpdate(UltraGridRow row)
		{
			if (BeforeRowUpdate == null || !On(GridEventIds.BeforeRowUpdate)) return true;
			CancelableRowEventArgs e = new CancelableRowEventArgs(row);
			BeforeRowUpdate(this, e);
			return !e.Cancel;
		}
		internal override void RaiseAfterRowUpdate(UltraGridRow row)
		{
			if (AfterRowUpdate != null && On()) AfterRowUpdate(this, new RowEventArgs(row));
		}
		internal override bool RaiseBeforeRowCancelUpdate(UltraGridRow row)
		{
			if (BeforeRowCancelUpdate == null || !On()) return true;
			CancelableRowEventArgs e = new CancelableRowEventArgs(row);
			BeforeRowCancelUpdate(this, e);
			return !e.Cancel;
		}
		internal override void RaiseAfterRowCancelUpdate(UltraGridRow row)
		{
			if (AfterRowCancelUpdate != null && On()) AfterRowCancelUpdate(this, new RowEventArgs(row));
		}
		internal override bool RaiseBeforeRowsDeleted(BeforeRowsDeletedEventArgs e)
		{
			if (BeforeRowsDeleted == null || !On(GridEventIds.BeforeRowsDeleted)) return true;
			BeforeRowsDeleted(this, e);
			return !e.Cancel;
		}
		internal override void RaiseAfterRowsDeleted()
		{
			if (AfterRowsDeleted != null && On()) AfterRowsDeleted(this, EventArgs.Empty);
		}
		// Not raised again while its handler runs (a handler that moves the active cell leaves the cell once).
		internal override bool RaiseBeforeCellDeactivate()
		{
			if (BeforeCellDeactivate == null || !On() || deactivating) return true;
			CancelEventArgs e = new CancelEventArgs();
			deactivating = true;
			try { BeforeCellDeactivate(this, e); } finally { deactivating = false; }
			return !e.Cancel;
		}
		internal override bool RaiseBeforeRowDeactivate()
		{
			if (BeforeRowDeactivate == null || !On()) return true;
			CancelEventArgs e = new CancelEventArgs();
			BeforeRowDeactivate(this, e);
			return !e.Cancel;
		}
		internal override void RaiseBeforeRowActivate(UltraGridRow row)
		{
			if (BeforeRowActivate != null && On()) BeforeRowActivate(this, new RowEventArgs(row));
		}
		internal override void RaiseAfterRowActivate()
		{
			if (AfterRowActivate != null && On(GridEventIds.AfterRowActivate)) AfterRowActivate(this, EventArgs.Empty);
		}
		internal override bool RaiseBeforeCellActivate(UltraGridCell cell)
		{
			if (BeforeCellActivate == null || !On(GridEventIds.BeforeCellActivate)) return true;
			CancelableCellEventArgs e = new CancelableCellEventArgs(cell);
			BeforeCellActivate(this, e);
			return !e.Cancel;
		}
		internal override void RaiseAfterCellActivate()
		{
			if (AfterCellActivate != null && On(GridEventIds.AfterCellActivate)) AfterCellActivate(this, EventArgs.Empty);
		}
		internal override void RaiseAfterRowExpanded(UltraGridRow row)
		{
			if (AfterRowExpanded != null && On()) AfterRowExpanded(this, new RowEventArgs(row));
		}
		internal override bool RaiseBeforeRowExpanded(UltraGridRow row)
		{
			if (BeforeRowExpanded == null || !On()) return true;
			CancelableRowEventArgs e = new CancelableRowEventArgs(row);
			BeforeRowExpanded(this, e);
			return !e.Cancel;
		}
		internal override void RaiseInitializeGroupByRow(UltraGridGroupByRow row)
		{
			if (InitializeGroupByRow != null && On()) InitializeGroupByRow(this, new InitializeGroupByRowEventArgs(row));
		}
		internal override void RaiseInitializeTemplateAddRow(UltraGridRow row)
		{
			if (InitializeTemplateAddRow != null && On()) InitializeTemplateAddRow(this, new InitializeTemplateAddRowEventArgs(row));
		}
		internal override void RaiseSummaryValueChanged(SummarySettings s)
		{
			footer.Invalidate();
			view.Invalidate();
			if (SummaryValueChanged != null && On()) SummaryValueChanged(this, new SummaryValueChangedEventArgs(s));
		}

		// ---------- inner parts ----------

		internal List<UltraGridRow> DisplayRows { get { return displayRows; } }
		internal DataGridView View { get { return view; } }

		private sealed class GridView : DataGridView
		{
			private readonly UltraGrid owner;
			internal GridView(UltraGrid owner)
			{
				this.owner = owner;
				Dock = DockStyle.Fill;
				VirtualMode = true;
				AllowUserToAddRows = false;
				AllowUserToDeleteRows = false;
				AllowUserToResizeRows = false;
				AllowUserToOrderColumns = false;
				RowHeadersWidth = 24;
				EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
				BackgroundColor = SystemColors.Window;
				BorderStyle = BorderStyle.None;
				StandardTab = false;
				CellValueNeeded += owner.OnCellValueNeeded;
				CellValuePushed += owner.OnCellValuePushed;
				CellFormatting += owner.OnCellFormatting;
				CellBeginEdit += owner.OnCellBeginEdit;
				CellValidating += owner.OnCellValidating;
				CellEndEdit += owner.OnCellEndEdit;
				RowValidating += owner.OnRowValidating;
				CurrentCellChanged += owner.OnCurrentCellChanged;
				CellClick += owner.OnCellClick;
				CellContentClick += owner.OnCellContentClick;
				CellDoubleClick += owner.OnCellDoubleClick;
				ColumnHeaderMouseClick += owner.OnColumnHeaderClick;
				RowPostPaint += owner.OnRowPostPaint;
				RowHeightChanged += (s, e) => owner.PlaceFooter();
				HorizontalScrollBar.VisibleChanged += (s, e) => owner.PlaceFooter();
				// The footer docked under the view follows the columns when they scroll sideways.
				HorizontalScrollBar.ValueChanged += (s, e) => owner.footer.Invalidate();
				// Mono's view raises no RowHeaderMouseClick: a press on a row selector is found by hit test.
				MouseDown += (s, e) =>
				{
					HitTestInfo h = HitTest(e.X, e.Y);
					if (h.Type == DataGridViewHitTestType.RowHeader && e.Button == MouseButtons.Left)
						owner.OnRowHeaderClick(this, new DataGridViewCellMouseEventArgs(-1, h.RowIndex, e.X, e.Y - h.RowY, e));
				};
				RowHeaderMouseDoubleClick += (s, e) => owner.OnCellDoubleClick(s, new DataGridViewCellEventArgs(-1, e.RowIndex));
				EditingControlShowing += owner.OnEditingControlShowing;
				SelectionChanged += owner.OnSelectionChanged;
				DataError += owner.OnDataError;
				CellMouseEnter += owner.OnCellMouseEnter;
				CellMouseLeave += owner.OnCellMouseLeave;
				KeyPress += (s, e) => owner.OnKeyPress(e);
				KeyUp += (s, e) => owner.OnKeyUp(e);
				// A message box the press's focus move or row change showed took the button's release: the view lets go of the mouse,
				// so the next click goes where it is made.
				MouseDown += (s, e) => { Pressed = e.Location; if ((MouseButtons & e.Button) == 0) Capture = false; owner.OnMouseDown(Translate(e)); };
				MouseUp += (s, e) => owner.OnMouseUp(Translate(e));
				MouseMove += (s, e) => owner.OnMouseMove(Translate(e));
				Click += (s, e) => owner.OnClick(e);
				DoubleClick += (s, e) => owner.OnDoubleClick(e);
			}

			internal UltraGrid Owner { get { return owner; } }
			internal int BarHeight { get { return HorizontalScrollBar.Visible ? HorizontalScrollBar.Height : 0; } }
			internal int BarWidth { get { return VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0; } }
			// Where the mouse was last pressed (the view raises CellClick on the press).
			internal Point Pressed;

			private MouseEventArgs Translate(MouseEventArgs e)
			{
				Point p = owner.PointToClient(PointToScreen(e.Location));
				return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
			}

			// Mono's view keeps the offset it was scrolled to when its rows are replaced, even with fewer rows and no scroll bar left: its bar
			// goes back to the top and the view follows it, as on a resize.
			internal void ScrollToTop() { if (VerticalScrollingOffset == 0) return; VerticalScrollBar.Value = 0; OnResize(EventArgs.Empty); }

			// Mono's view ends the edit on every press: a press on the check box cell in edit keeps its pending click, which the
			// click then toggles as Space does (committed when the cell is left).
			private bool pressedBox;
			protected override void OnMouseDown(MouseEventArgs e)
			{
				HitTestInfo h = HitTest(e.X, e.Y);
				bool box = CurrentCell is DataGridViewCheckBoxCell && IsCurrentCellInEditMode && h.RowIndex == CurrentCellAddress.Y && h.ColumnIndex == CurrentCellAddress.X;
				pressedBox = box;
				try { base.OnMouseDown(e); } finally { pressedBox = false; }
				if (box) OnCellClick(new DataGridViewCellEventArgs(h.ColumnIndex, h.RowIndex));
			}

			protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
			{
				if (pressedBox) e.Cancel = true; else base.OnCellValidating(e);
			}

			// A mouse drag from a selected cell (the left button held past the drag size from its press) raises the grid's
			// SelectionDrag, once a press; the screen's handler starts the drag and drop (the grid itself is the drop target).
			private bool dragging;
			protected override void OnMouseMove(MouseEventArgs e)
			{
				base.OnMouseMove(e);
				if (e.Button != MouseButtons.Left) { dragging = false; return; }
				Size d = SystemInformation.DragSize;
				if (dragging || new Rectangle(Pressed.X - d.Width / 2, Pressed.Y - d.Height / 2, d.Width, d.Height).Contains(e.Location)) return;
				dragging = true;
				HitTestInfo h = HitTest(Pressed.X, Pressed.Y);
				UltraGridCell cell = owner.CellAt(h.RowIndex, h.ColumnIndex);
				if (cell != null && cell.Selected && owner.SelectionDrag != null && owner.On()) owner.SelectionDrag(owner, new CancelEventArgs());
			}

			// Mono's Escape (CancelEdit) drops the editor that has the focus: the view takes it first, as the grid keeps it on Windows.
			protected override bool ProcessDataGridViewKey(KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Escape && IsCurrentCellInEditMode && EditingControl != null && EditingControl.ContainsFocus) Focus();
				return base.ProcessDataGridViewKey(e);
			}

			// Mono raises Leave before the focus moves: a user control the grid sits in, still naming the view's editor its active
			// control, would select its next control when the editor is dropped. The editor then goes once it has lost the focus.
			internal bool Held;
			protected override void OnLeave(EventArgs e)
			{
				Held = EditingControl != null && EditingControl.Focused && GetContainerControl().ActiveControl == EditingControl;
				if (Held)
				{
					Control editor = EditingControl;
					EventHandler lost = null;
					lost = (s, a) => { editor.LostFocus -= lost; OnLeave(e); owner.CommitRow(owner.ActiveRow); };
					editor.LostFocus += lost;
					return;
				}
				owner.leaving = true;
				try { base.OnLeave(e); } finally { owner.leaving = false; }
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				if (owner.viewDirty || owner.activeDirty) owner.Flush();
				base.OnPaint(e);
				if (owner.summaryTop >= 0) owner.footer.Draw(e.Graphics, owner.summaryTop);
			}
		}

		private sealed class SummaryFooter : Control
		{
			private readonly UltraGrid owner;
			internal SummaryFooter(UltraGrid owner)
			{
				this.owner = owner;
				SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
			}

			protected override void OnPaint(PaintEventArgs e) { Draw(e.Graphics, 0); }

			// The first band's footer lines, in a strip from top (on the footer, or on the view under its last row).
			internal void Draw(Graphics g, int top)
			{
				UltraGridBand band = owner.DisplayLayout.Bands[0];
				foreach (int line in owner.FooterLines(band))
				{
					DrawLine(g, new Rectangle(0, top, owner.view.Width, 20), band, owner.displayCols, owner.DataRowsOf(owner.Rows), line);
					top += 20;
				}
			}

			// A line of a band's summary footer in the strip r: the band's caption, its sums under their columns, or the sums placed Left and Right
			// at the footer's left and right ends; the footer is as wide as the band's columns and scrolls with them.
			internal void DrawLine(Graphics g, Rectangle r, UltraGridBand band, List<UltraGridColumn> cols, IEnumerable<UltraGridRow> rows, int line)
			{
				DataGridView v = owner.view;
				g.FillRectangle(SystemBrushes.Control, r);
				TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
				List<string> lefts = new List<string>(), rights = new List<string>();
				if (line == 0) lefts.Add(band.SummaryFooterCaption);
				foreach (SummarySettings s in band.Summaries.List)
				{
					bool free = s.SummaryPosition != SummaryPosition.UseSummaryPositionColumn;
					if (line == 0 || free != (line == 2)) continue;
					IEnumerable<UltraGridRow> shown = rows.Where(w => !w.FilteredOut);
					string text = s.FormatValue(band.ParentBand == null ? s.LastValue ?? s.Compute(shown) : s.Compute(shown));
					if (free) { (s.SummaryPosition == SummaryPosition.Left ? lefts : rights).Add(text); continue; }
					int i = cols.IndexOf(s.SourceColumn);
					Rectangle c = i >= 0 && i < v.ColumnCount ? v.GetColumnDisplayRectangle(i, false) : Rectangle.Empty;
					if (c.Width == 0) continue;
					TextRenderer.DrawText(g, text, Font, new Rectangle(c.X, r.Y, c.Width, r.Height), SystemColors.ControlText, flags | TextFormatFlags.Right);
				}
				// The band's columns as the view shows them (Mono's view scrolls by whole columns, its HorizontalScrollingOffset is not theirs).
				int x = 0, start = 0;
				for (int i = 0; i < cols.Count && i < v.ColumnCount; x += v.Columns[i++].Width)
				{
					Rectangle c = v.GetColumnDisplayRectangle(i, false);
					if (c.Width > 0) start = c.X - x;
				}
				Rectangle ends = new Rectangle(start, r.Y, x, r.Height);
				using (Region clip = g.Clip)
				{
					g.IntersectClip(Rectangle.FromLTRB(v.RowHeadersVisible ? v.RowHeadersWidth : 0, r.Top, v.Width - owner.view.BarWidth, r.Bottom));
					TextRenderer.DrawText(g, string.Join("   ", lefts), Font, ends, SystemColors.ControlText, flags);
					TextRenderer.DrawText(g, string.Join("   ", rights), Font, ends, SystemColors.ControlText, flags | TextFormatFlags.Right);
					g.Clip = clip;
				}
			}
		}

		// UI element tree over the visible cells: region -> rows -> cells (client coordinates of the grid).
		private sealed class GridElement : UIElement
		{
			private readonly UltraGrid grid;
			private bool built;
			internal GridElement(UltraGrid grid) : base(null, grid, grid.ClientRectangle, null) { this.grid = grid; }

			protected override void PositionChildElements() { Build(); }

			internal void Build()
			{
				if (built) return;
				built = true;
				grid.Flush();
				DataGridView v = grid.view;
				Rectangle area = grid.RectangleToClient(v.RectangleToScreen(v.DisplayRectangle));
				RowColRegionIntersectionUIElement region = new RowColRegionIntersectionUIElement(this, area);
				int first = v.FirstDisplayedScrollingRowIndex;
				if (first < 0) return;
				for (int r = first; r < v.RowCount && r < first + v.DisplayedRowCount(true) + 1; r++)
				{
					Rectangle rr = v.GetRowDisplayRectangle(r, true);
					if (rr.IsEmpty) continue;
					UltraGridRow row = grid.RowAt(r);
					UIElement rowEl = new UIElement(region, grid, grid.RectangleToClient(v.RectangleToScreen(rr)), row);
					for (int c = 0; c < v.ColumnCount; c++)
					{
						Rectangle cr = v.GetCellDisplayRectangle(c, r, true);
						UltraGridCell cell = grid.CellAt(r, c);
						if (cr.IsEmpty || cell == null) continue;
						new UIElement(rowEl, grid, grid.RectangleToClient(v.RectangleToScreen(cr)), cell);
					}
				}
			}

			internal IEnumerable<UIElement> Children() { return ChildElements; }
		}
	}

	public class RowColRegionIntersectionUIElement : UIElement
	{
		internal RowColRegionIntersectionUIElement(UIElement parent, Rectangle rect) : base(parent, null, rect, null) { }
	}

	public class GridEventManager
	{
		private readonly HashSet<GridEventIds> disabled = new HashSet<GridEventIds>();
		private bool allEnabled = true;

		public bool AllEventsEnabled
		{
			get { return allEnabled; }
			set { allEnabled = value; if (value) disabled.Clear(); }
		}

		public void SetEnabled(GridEventIds id, bool enabled)
		{
			if (enabled) disabled.Remove(id); else disabled.Add(id);
		}

		public void SetEnabled(EventGroups group, bool enabled)
		{
			AllEventsEnabled = enabled;
		}

		internal bool IsEnabled(GridEventIds id) { return allEnabled && !disabled.Contains(id); }
	}

	public class RowScrollRegion
	{
		private readonly UltraGrid grid;
		public RowScrollRegion(int height) { }
		internal RowScrollRegion(UltraGrid grid) { this.grid = grid; }

		public int ScrollPosition
		{
			get { return grid == null ? 0 : Math.Max(0, grid.View.FirstDisplayedScrollingRowIndex); }
			set { if (grid != null && value >= 0 && value < grid.View.RowCount) grid.View.FirstDisplayedScrollingRowIndex = value; }
		}

		public UltraGridRow FirstRow
		{
			get { return grid == null ? null : grid.DisplayRows.ElementAtOrDefault(grid.View.FirstDisplayedScrollingRowIndex); }
			set
			{
				if (grid == null) return;
				grid.Flush();
				int i = value == null ? 0 : grid.DisplayRows.IndexOf(value);
				if (i >= 0 && i < grid.View.RowCount) grid.View.FirstDisplayedScrollingRowIndex = i;
			}
		}

		public void Scroll(RowScrollAction action)
		{
			if (grid == null) return;
			grid.Flush();
			int i = grid.View.FirstDisplayedScrollingRowIndex + (action == RowScrollAction.LineDown ? 1 : -1);
			if (i >= 0 && i < grid.View.RowCount) grid.View.FirstDisplayedScrollingRowIndex = i;
		}

		public void ScrollRowIntoView(UltraGridRow row)
		{
			if (grid == null || row == null) return;
			grid.Flush();
			int i = grid.DisplayRows.IndexOf(row);
			if (i < 0 || i >= grid.View.RowCount) return;
			int first = grid.View.FirstDisplayedScrollingRowIndex, shown = grid.View.DisplayedRowCount(false);
			if (i < first || i >= first + shown) grid.View.FirstDisplayedScrollingRowIndex = Math.Max(0, i - Math.Max(0, shown - 1));
		}
	}
}
