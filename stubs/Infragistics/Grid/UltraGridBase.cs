// Stand-in for Infragistics UltraGridBase (commercial, not available here): binding of a grid, combo or drop-down to its data source, bands/rows/cells over the bound lists, and the edit rules shared by UltraGrid, UltraCombo and UltraDropDown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Binds a grid-like control to a data source and keeps its bands, columns, band-0 rows, active
	/// row and cell, selection and add rows in step with the bound list. Setting DataSource or
	/// DataMember calls Bind, which is put off between BeginInit and EndInit. Bind finds the list
	/// through ListBindingHelper, rebuilds bands and columns by key, raises InitializeLayout and
	/// reconciles the rows. Later ListChanged events mark the rows dirty, so Rows or ActiveRow
	/// rebuilds them the next time it is read. Cell and row edits go through SetCellValue,
	/// AddNewRow, CommitRow, CancelRowUpdate and DeleteRows, which set syncingList around their own
	/// writes so the list's echoed events are ignored. Events and drawing are reached through
	/// internal virtual hooks that derived controls may override; most of these hooks do nothing or
	/// return a fixed result here.
	/// </summary>
	public abstract class UltraGridBase : Control, ISupportInitialize
	{
		private object dataSource;
		private string dataMember = "";
		private UltraGridLayout layout;
		private RowsCollection rows;
		private IBindingList notifier;
		private bool initializing, bindPending, syncingList;
		private UltraGridRow activeRow;
		private UltraGridCell activeCell;
		private readonly Dictionary<RowsCollection, UltraGridRow> templates = new Dictionary<RowsCollection, UltraGridRow>();
		internal IList RootList;
		internal bool pushing;   // a value typed, or code's for the add row's active cell, goes into the cell in edit: the editor is not ended for it

		public event InitializeLayoutEventHandler InitializeLayout;

		public UltraGridLayout DisplayLayout { get { return layout ?? (layout = new UltraGridLayout(this)); } }
		public Selected Selected { get; } = new Selected();
		public LayoutsCollection Layouts { get; } = new LayoutsCollection();

		public RowsCollection Rows
		{
			get
			{
				if (rowsDirty && !inSync) SyncRows();
				return rows ?? (rows = new RowsCollection(this, DisplayLayout.Bands[0], null));
			}
		}
		private bool rowsDirty, inSync;

		public object DataSource
		{
			get { return dataSource; }
			set { dataSource = value; Bind(); }
		}

		public string DataMember
		{
			get { return dataMember; }
			set { dataMember = value ?? ""; Bind(); }
		}

		public virtual UltraGridRow ActiveRow
		{
			get
			{
				if (rowsDirty && !inSync) SyncRows();
				return activeRow;
			}
			set { SetActive(value, value == null ? null : CellInColumn(value, activeCell == null ? null : activeCell.Column), true); }
		}

		public virtual UltraGridCell ActiveCell
		{
			get { return activeCell; }
			set { SetActive(value == null ? activeRow : value.Row, value, true); }
		}

		public void BeginInit() { initializing = true; }

		public void EndInit()
		{
			initializing = false;
			if (bindPending) Bind();
			LayoutChanged();
		}

		// ---------- binding ----------

		internal void Bind()
		{
			if (initializing) { bindPending = true; return; }
			bindPending = false;
			CancelEditSilently();
			if (notifier != null) notifier.ListChanged -= OnListChanged;
			notifier = null;
			activeRow = null; activeCell = null;
			Selected.Rows.List.Clear(); Selected.Cells.List.Clear();
			templates.Clear();

			IList list = null;
			if (dataSource != null)
			{
				// A DataSet without DataMember shows its first table (relations become child bands).
				string member = dataMember;
				DataSet ds = dataSource as DataSet;
				if (ds != null && string.IsNullOrEmpty(member)) member = ds.Tables.Count > 0 ? ds.Tables[0].TableName : null;
				// A DataSet still without tables binds to the first one added to it.
				if (ds != null && member == null) ds.Tables.CollectionChanged += OnFirstTable;
				try { list = member == null ? null : ListBindingHelper.GetList(dataSource, member) as IList; }
				catch (ArgumentException) { list = null; }
			}
			// A list of another name than the one bound before is a new structure: the old layout (the designer's bands and
			// their columns) is thrown away, and the bands and columns come from the new list.
			bool newStructure = RootList != null && list != null && ListName(RootList) != ListName(list);
			RootList = list;

			UltraGridLayout l = DisplayLayout;
			BuildBands(newStructure);

			rows = new RowsCollection(this, l.Bands[0], null) { SourceList = list };
			notifier = list as IBindingList;
			if (notifier != null) notifier.ListChanged += OnListChanged;

			if (dataSource != null && list != null)
			{
				if (InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs(l));
			}
			SyncRows();
			OnBound();
		}

		// Bands and columns for the bound list, keeping the existing (and designer-declared) ones by key, unless the list is a new structure.
		private void BuildBands(bool newStructure = false)
		{
			UltraGridLayout l = DisplayLayout;
			if (newStructure) { l.Bands.List.Clear(); l.BandsSerializer.Declared.Clear(); }
			List<UltraGridBand> old = new List<UltraGridBand>(l.Bands.List);
			l.Bands.List.Clear();
			PropertyDescriptorCollection props = RootList == null ? null : ListBindingHelper.GetListItemProperties(RootList);
			string name = RootList == null ? "" : ListBindingHelper.GetListName(RootList, null);
			BuildBand(null, null, name, props, old, new PropertyDescriptor[0]);
		}

		private void BuildBand(UltraGridBand parent, PropertyDescriptor childProp, string key, PropertyDescriptorCollection props, List<UltraGridBand> old, PropertyDescriptor[] path)
		{
			UltraGridLayout l = DisplayLayout;
			int parentIndex = parent == null ? -1 : l.Bands.List.IndexOf(parent);
			UltraGridBand band = null;
			if (parent == null)
			{
				band = old.FirstOrDefault(b => b.ParentBand == null && b.DeclaredParentIndex < 0 && !b.AutoCreated)
					?? DisplayLayout.BandsSerializer.Declared.FirstOrDefault(b => b.DeclaredParentIndex < 0)
					?? old.FirstOrDefault(b => b.ParentBand == null && b.DeclaredParentIndex < 0);
			}
			else
			{
				band = old.FirstOrDefault(b => b.ParentBand == parent && string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase))
					?? DisplayLayout.BandsSerializer.Declared.FirstOrDefault(b => b.DeclaredParentIndex >= 0 && !l.Bands.List.Contains(b) && string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase))
					?? DisplayLayout.BandsSerializer.Declared.FirstOrDefault(b => b.DeclaredParentIndex == parentIndex && !l.Bands.List.Contains(b));
			}
			if (band == null) band = new UltraGridBand(string.IsNullOrEmpty(key) ? "Band " + l.Bands.Count : key, parentIndex);
			band.ParentBand = parent;
			band.ChildProperty = childProp;
			l.Bands.Add(band);
			if (props == null)
			{
				foreach (UltraGridColumn c in band.Columns) c.Property = null;
				return;
			}

			HashSet<UltraGridColumn> bound = new HashSet<UltraGridColumn>();
			List<PropertyDescriptor> children = new List<PropertyDescriptor>();
			foreach (PropertyDescriptor p in props)
			{
				if (typeof(IList).IsAssignableFrom(p.PropertyType) && !p.PropertyType.IsArray) { children.Add(p); continue; }
				UltraGridColumn c = band.Columns.Find(p.Name);
				if (c == null)
				{
					c = new UltraGridColumn(p.Name) { FromBinding = true };
					band.Columns.Adopt(c);
				}
				else if (c.Key != p.Name)
				{
					// A bound column takes its field's name as key (the screens' code compares that spelling); the header keeps the declared one.
					c.Header.Caption = c.Header.Caption;
					c.Key = p.Name;
				}
				c.Property = p;
				bound.Add(c);
			}
			foreach (UltraGridColumn c in band.Columns.List.ToList())
			{
				if (bound.Contains(c)) continue;
				c.Property = null;
				if (c.FromBinding) c.RemoveFromBand();
			}
			if (path.Length > 8) return;
			foreach (PropertyDescriptor cp in children)
			{
				PropertyDescriptor[] childPath = path.Concat(new[] { cp }).ToArray();
				PropertyDescriptorCollection childProps = ListBindingHelper.GetListItemProperties(RootList, childPath);
				BuildBand(band, cp, cp.Name, childProps, old, childPath);
			}
		}

		private static string ListName(IList list)
		{
			DataView v = list as DataView;
			return v != null ? v.Table.TableName : ListBindingHelper.GetListName(list, null);
		}

		private void OnFirstTable(object sender, CollectionChangeEventArgs e)
		{
			((DataTableCollection)sender).CollectionChanged -= OnFirstTable;
			DataSet ds = dataSource as DataSet;
			if (ds != null && ds.Tables == sender && string.IsNullOrEmpty(dataMember)) Bind();
		}

		private static object RowKey(object item)
		{
			DataRowView v = item as DataRowView;
			return v != null ? v.Row : item;
		}

		private void OnListChanged(object sender, ListChangedEventArgs e)
		{
			if (syncingList) return;
			if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
				|| e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
			{
				// A column added to (or removed from) the bound table shows up at once, keeping the layout.
				BuildBands();
				if (rows != null) rows.Band = DisplayLayout.Bands[0];
				SyncRows();
				LayoutChanged();
				return;
			}
			OnSummariesStale();
			if (e.ListChangedType == ListChangedType.ItemChanged) { RefreshView(); return; }
			// Coalesced: a loop adding rows to a bound table rebuilds the rows once, on next use.
			rowsDirty = true;
			OnRowsChanged();
			if (e.ListChangedType == ListChangedType.Reset || (e.ListChangedType == ListChangedType.ItemAdded && activeRow == null)) OnRowsArrived();
		}

		// Reconciles the band-0 rows with the bound list (keeping row objects), applies sorting, filters and group-by.
		internal void RebuildRows() { SyncRows(); }

		internal void SyncRows()
		{
			inSync = true;
			try { SyncRowsCore(); }
			finally { inSync = false; }
		}

		private void SyncRowsCore()
		{
			rowsDirty = false;
			RowsCollection rc = Rows;
			Dictionary<object, UltraGridRow> existing = new Dictionary<object, UltraGridRow>();
			foreach (UltraGridRow r in AllDataRows(rc))
				if (r.ListObject != null) existing[RowKey(r.ListObject)] = r;
			List<UltraGridRow> data = new List<UltraGridRow>();
			if (RootList != null)
			{
				foreach (object item in RootList)
				{
					UltraGridRow r;
					if (!existing.TryGetValue(RowKey(item), out r)) r = new UltraGridRow(this, rc.Band, null, item);
					r.ListObject = item;
					r.ChildBands.Reset();
					data.Add(r);
				}
			}
			ArrangeRows(rc, data);
			HashSet<UltraGridRow> present = new HashSet<UltraGridRow>(data);
			if (activeRow != null && !activeRow.IsGroupByRow && !activeRow.IsTemplate && activeRow.ParentRow == null && !present.Contains(activeRow))
			{
				activeRow = null; activeCell = null;
			}
			Selected.Rows.List.RemoveAll(r => r.ParentRow == null && !r.IsGroupByRow && !present.Contains(r));
			Selected.Cells.List.RemoveAll(c => c.Row.ParentRow == null && !present.Contains(c.Row));
			OnRowsChanged();
		}

		private static IEnumerable<UltraGridRow> AllDataRows(RowsCollection rc)
		{
			foreach (UltraGridRow r in rc.List)
			{
				UltraGridGroupByRow g = r as UltraGridGroupByRow;
				if (g == null) yield return r;
				else foreach (UltraGridRow x in AllDataRows(g.GroupRows)) yield return x;
			}
		}

		internal IEnumerable<UltraGridRow> DataRowsOf(RowsCollection rc) { return AllDataRows(rc); }

		private void ArrangeRows(RowsCollection rc, List<UltraGridRow> data)
		{
			UltraGridBand band = rc.Band;
			foreach (UltraGridRow r in data) r.FilteredOut = !band.ColumnFilters.Matches(r);
			List<UltraGridColumn> sorts = new List<UltraGridColumn>();
			foreach (KeyValuePair<UltraGridColumn, bool> g in band.SortedColumns.GroupBy) sorts.Add(g.Key);
			foreach (UltraGridColumn c in band.SortedColumns.Sorts) if (!sorts.Contains(c)) sorts.Add(c);
			foreach (UltraGridColumn c in band.Columns) if (c.SortIndicator != SortIndicator.None && !sorts.Contains(c)) sorts.Add(c);
			if (sorts.Count > 0)
			{
				List<KeyValuePair<UltraGridRow, int>> idx = data.Select((r, i) => new KeyValuePair<UltraGridRow, int>(r, i)).ToList();
				idx.Sort((a, b) =>
				{
					foreach (UltraGridColumn c in sorts)
					{
						int cmp = CompareValues(a.Key.GetCellValue(c), b.Key.GetCellValue(c));
						if (cmp != 0) return c.SortIndicator == SortIndicator.Descending ? -cmp : cmp;
					}
					return a.Value.CompareTo(b.Value);
				});
				data = idx.Select(x => x.Key).ToList();
			}
			rc.List.Clear();
			if (band.SortedColumns.GroupBy.Count == 0 || rc.ParentRow != null)
			{
				foreach (UltraGridRow r in data) { r.ParentCollection = rc; rc.List.Add(r); }
				return;
			}
			Group(rc, data, band, 0, "");
		}

		private void Group(RowsCollection target, List<UltraGridRow> data, UltraGridBand band, int level, string path)
		{
			UltraGridColumn col = band.SortedColumns.GroupBy[level].Key;
			UltraGridGroupByRow current = null;
			foreach (UltraGridRow r in data)
			{
				object v = r.GetCellValue(col);
				if (current == null || CompareValues(current.GroupValue, v) != 0)
				{
					current = FindOldGroup(col, v, path);
					current.GroupRows.List.Clear();
					current.ParentCollection = target;
					target.List.Add(current);
				}
				current.GroupRows.List.Add(r);
			}
			foreach (UltraGridGroupByRow g in target.List.OfType<UltraGridGroupByRow>())
			{
				List<UltraGridRow> members = new List<UltraGridRow>(g.GroupRows.List);
				g.GroupRows.List.Clear();
				if (level + 1 < band.SortedColumns.GroupBy.Count)
					Group(g.GroupRows, members, band, level + 1, path + "\u0002" + Convert.ToString(g.GroupValue, CultureInfo.InvariantCulture));
				else foreach (UltraGridRow r in members) { r.ParentCollection = g.GroupRows; g.GroupRows.List.Add(r); }
				RaiseInitializeGroupByRow(g);
			}
		}

		private readonly Dictionary<string, UltraGridGroupByRow> oldGroups = new Dictionary<string, UltraGridGroupByRow>();
		private UltraGridGroupByRow FindOldGroup(UltraGridColumn col, object v, string path)
		{
			string k = path + "\u0001" + col.Key + "\u0001" + Convert.ToString(v, CultureInfo.InvariantCulture);
			UltraGridGroupByRow g;
			if (oldGroups.TryGetValue(k, out g) && g.GroupColumn == col) return g;
			g = new UltraGridGroupByRow(this, col.Band, col, v);
			oldGroups[k] = g;
			return g;
		}

		internal static int CompareValues(object a, object b)
		{
			if (a is DBNull) a = null;
			if (b is DBNull) b = null;
			if (a == null) return b == null ? 0 : -1;
			if (b == null) return 1;
			if (a is string || b is string) return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
			IComparable ca = a as IComparable;
			if (ca != null && a.GetType() == b.GetType()) return ca.CompareTo(b);
			try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); }
			catch { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
		}

		internal List<UltraGridChildBand> BuildChildBands(UltraGridRow row)
		{
			List<UltraGridChildBand> result = new List<UltraGridChildBand>();
			if (row.ListObject == null) return result;
			foreach (UltraGridBand b in DisplayLayout.Bands.List)
			{
				if (b.ParentBand != row.Band || b.ChildProperty == null) continue;
				RowsCollection rc = new RowsCollection(this, b, row);
				IList list = null;
				try { list = b.ChildProperty.GetValue(row.ListObject) as IList; } catch (Exception) { }
				rc.SourceList = list;
				List<UltraGridRow> data = new List<UltraGridRow>();
				if (list != null) foreach (object item in list) data.Add(new UltraGridRow(this, b, row, item));
				ArrangeRows(rc, data);
				result.Add(new UltraGridChildBand(rc));
			}
			return result;
		}

		// ---------- template and new rows ----------

		internal UltraGridRow GetTemplateRow(RowsCollection rc)
		{
			UltraGridRow t;
			if (!templates.TryGetValue(rc, out t))
			{
				t = new UltraGridRow(this, rc.Band, rc.ParentRow, null) { IsTemplate = true, ParentCollection = null };
				templates[rc] = t;
				RaiseInitializeTemplateAddRow(t);
			}
			return t;
		}

		internal UltraGridRow TemplateIfShown(RowsCollection rc)
		{
			AllowAddNew a = EffectiveAllowAddNew(rc.Band);
			bool show = a == AllowAddNew.TemplateOnBottom || a == AllowAddNew.TemplateOnTop || a == AllowAddNew.FixedAddRowOnTop
				|| ((a == AllowAddNew.Yes || a == AllowAddNew.Default) && !DisplayLayout.AddNewBox.Hidden);
			return show && RootList != null ? GetTemplateRow(rc) : null;
		}

		internal AllowAddNew EffectiveAllowAddNew(UltraGridBand band)
		{
			if (band.OverrideOrNull != null && band.OverrideOrNull.AllowAddNew != AllowAddNew.Default) return band.OverrideOrNull.AllowAddNew;
			return DisplayLayout.Override.AllowAddNew;
		}

		internal bool EffectiveAllow(UltraGridBand band, bool update)
		{
			DefaultableBoolean b = DefaultableBoolean.Default;
			if (band.OverrideOrNull != null) b = update ? band.OverrideOrNull.AllowUpdate : band.OverrideOrNull.AllowDelete;
			if (b == DefaultableBoolean.Default) b = update ? DisplayLayout.Override.AllowUpdate : DisplayLayout.Override.AllowDelete;
			return b != DefaultableBoolean.False;
		}

		internal UltraGridRow AddNewRow(UltraGridBand band, UltraGridRow template)
		{
			if (!ExitEditMode(false)) return null;
			RowsCollection rc = Rows;
			if (band.ParentBand != null)
			{
				UltraGridRow parent = activeRow;
				while (parent != null && parent.Band != band.ParentBand) parent = parent.ParentRow;
				if (parent == null) return null;
				rc = parent.ChildBands.List.First(cb => cb.Rows.Band == band).Rows;
			}
			IList list = rc.SourceList;
			if (list == null) return null;
			if (activeRow != null && !activeRow.IsTemplate && !CommitRow(activeRow)) return null;
			BeforeRowInsertEventArgs be = new BeforeRowInsertEventArgs(band);
			// Values set on the add row while it is taken (BeforeRowInsert) are the new row's, not the add row's that takes its place.
			Dictionary<UltraGridColumn, object> kept = template == null || template.Unbound == null ? null : new Dictionary<UltraGridColumn, object>(template.Unbound);
			if (!RaiseBeforeRowInsert(be)) return null;

			object item;
			syncingList = true;
			try
			{
				IBindingList bl = list as IBindingList;
				if (bl != null && bl.AllowNew) item = bl.AddNew();
				else
				{
					Type t = ListBindingHelper.GetListItemType(list);
					item = Activator.CreateInstance(t);
					list.Add(item);
				}
			}
			finally { syncingList = false; }

			UltraGridRow row = new UltraGridRow(this, band, rc.ParentRow, item) { IsPendingNew = item is IEditableObject };
			// The values code set on the add row go to every row it makes, and to the rows AddNew makes.
			UltraGridRow values = template;
			if (values == null) templates.TryGetValue(rc, out values);
			syncingList = true;
			try
			{
				foreach (UltraGridColumn c in band.Columns)
				{
					object v = null;
					if (values != null && values.Unbound != null && values.Unbound.TryGetValue(c, out v)) { }
					else v = c.DefaultCellValue;
					if (v != null) row.StoreCellValue(c, ConvertForColumn(c, v));
				}
			}
			finally { syncingList = false; }
			if (template != null)
			{
				template.ConvertedTo = row;
				// The add row that takes its place keeps them.
				templates[rc] = new UltraGridRow(this, rc.Band, rc.ParentRow, null) { IsTemplate = true, ParentCollection = null, Unbound = kept };
				RaiseInitializeTemplateAddRow(templates[rc]);
			}

			if (rc.ParentRow == null)
			{
				List<UltraGridRow> data = AllDataRows(rc).ToList();
				data.Add(row);
				ArrangeRows(rc, data);
			}
			else
			{
				row.ParentCollection = rc;
				rc.List.Add(row);
			}
			OnRowsChanged();
			// The new row has no active cell before AfterRowInsert (whose handlers set it); the add row's cell being typed in stays active.
			UltraGridCell cell = template == null || activeCell == null ? null : CellInColumn(row, activeCell.Column);
			// AddNew makes the row it adds active: an add row left active is not left through its cell.
			if (template == null && activeRow != null && activeRow.IsTemplate) { activeRow = null; activeCell = null; }
			SetActive(row, cell, false);
			RaiseAfterRowInsert(row);
			return row;
		}

		// Ends the pending add or edit of a row (BeforeRowUpdate can cancel); false when it was not committed.
		internal bool CommitRow(UltraGridRow row)
		{
			if (row == null || row.IsTemplate || row.IsGroupByRow) return true;
			if (IsEditing(null) && activeCell != null && activeCell.Row == row && !ExitEditMode(false)) return false;
			if (!row.IsPendingNew && !row.DataChanged) return true;
			if (!RaiseBeforeRowUpdate(row)) return false;
			if (row.IsPendingNew)
			{
				syncingList = true;
				try { ((IEditableObject)row.ListObject).EndEdit(); }
				catch (Exception ex)
				{
					syncingList = false;
					ShowDataError(ex.Message);
					return false;
				}
				finally { syncingList = false; }
				row.IsPendingNew = false;
			}
			row.DataChanged = false;
			row.Originals = null;
			RaiseAfterRowUpdate(row);
			RefreshView();
			return true;
		}

		internal void CancelRowUpdate(UltraGridRow row)
		{
			if (row == null || row.IsTemplate) return;
			// With a cell of the row in edit, only that cell's edit is undone (as the first Escape does).
			bool cellOnly = IsEditing(null) && activeCell != null && activeCell.Row == row;
			CancelEditSilently();
			if (cellOnly || (!row.IsPendingNew && !row.DataChanged)) return;
			if (!RaiseBeforeRowCancelUpdate(row)) return;
			if (row.IsPendingNew)
			{
				syncingList = true;
				try { ((IEditableObject)row.ListObject).CancelEdit(); }
				finally { syncingList = false; }
				bool wasActive = row == activeRow;
				UltraGridColumn column = activeCell == null ? null : activeCell.Column;
				if (wasActive) { activeRow = null; activeCell = null; }
				if (row.ParentRow == null) SyncRows();
				else { row.ParentCollection.List.Remove(row); OnRowsChanged(); }
				// The add row (or, where the grid shows none, the last row) takes the place of the row taken out, in the same column.
				UltraGridRow next = wasActive ? TemplateIfShown(row.ParentCollection) ?? row.ParentCollection.List.LastOrDefault() : null;
				if (next != null) SetActive(next, CellInColumn(next, column), true);
			}
			else if (row.Originals != null)
			{
				syncingList = true;
				try
				{
					foreach (KeyValuePair<string, object> kv in row.Originals)
					{
						UltraGridColumn c = row.Band.Columns.Find(kv.Key);
						if (c != null && c.Property != null) c.Property.SetValue(row.ListObject, kv.Value ?? DBNull.Value);
					}
				}
				finally { syncingList = false; }
				row.Originals = null;
				RefreshView();
			}
			row.DataChanged = false;
			RaiseAfterRowCancelUpdate(row);
		}

		internal bool DeleteRows(IList<UltraGridRow> toDelete, bool displayPrompt)
		{
			List<UltraGridRow> list = toDelete.Where(r => r != null && !r.IsTemplate && !r.IsGroupByRow).Distinct().ToList();
			if (list.Count == 0) return false;
			ExitEditMode(true);
			BeforeRowsDeletedEventArgs e = new BeforeRowsDeletedEventArgs(list.ToArray(), displayPrompt);
			if (!RaiseBeforeRowsDeleted(e)) return false;
			if (e.DisplayPromptMsg)
			{
				string msg = "You have selected " + list.Count + " row(s) for deletion.\nChoose Yes to delete the row(s) or No to exit.";
				if (MessageBox.Show(this, msg, "Delete Rows", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
			}
			syncingList = true;
			try
			{
				foreach (UltraGridRow r in list)
				{
					if (r.IsPendingNew) { ((IEditableObject)r.ListObject).CancelEdit(); continue; }
					DataRowView drv = r.ListObject as DataRowView;
					if (drv != null) drv.Delete();
					else if (r.ParentCollection != null && r.ParentCollection.SourceList != null) r.ParentCollection.SourceList.Remove(r.ListObject);
					else if (RootList != null) RootList.Remove(r.ListObject);
				}
			}
			finally { syncingList = false; }
			foreach (UltraGridRow r in list)
			{
				if (r == activeRow || (activeRow != null && activeRow.ParentRow == r)) { activeRow = null; activeCell = null; }
				Selected.Rows.List.Remove(r);
				Selected.Cells.List.RemoveAll(c => c.Row == r);
				if (r.ParentRow != null && r.ParentCollection != null) r.ParentCollection.List.Remove(r);
			}
			SyncRows();
			foreach (UltraGridBand b in list.Select(r => r.Band).Distinct()) SummariesChanged(b);
			RaiseAfterRowsDeleted();
			return true;
		}

		// ---------- values ----------

		internal static object ConvertForColumn(UltraGridColumn c, object value)
		{
			Type t = c.DataType;
			if (value == null || value is DBNull)
				return c.IsBound ? DBNull.Value : null;
			Type nt = Nullable.GetUnderlyingType(t) ?? t;
			if (nt == typeof(object) || nt.IsInstanceOfType(value)) return value;
			string s = value as string;
			if (s != null)
			{
				if (nt == typeof(string)) return s;
				s = s.Trim();
				if (s.Length == 0) return c.IsBound ? DBNull.Value : null;
				if (nt == typeof(bool))
				{
					if (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
					if (s == "0" || s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
				}
				if (nt == typeof(decimal)) return decimal.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture);
				if (nt == typeof(double)) return double.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture);
				if (nt == typeof(float)) return float.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture);
				if (nt == typeof(int) || nt == typeof(long) || nt == typeof(short) || nt == typeof(byte))
					return Convert.ChangeType(decimal.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture), nt, CultureInfo.CurrentCulture);
				if (nt == typeof(DateTime)) return DateTime.Parse(s, CultureInfo.CurrentCulture);
				if (nt == typeof(Guid)) return new Guid(s);
			}
			if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(nt))
				return Convert.ChangeType(value, nt, CultureInfo.CurrentCulture);
			return value;
		}

		// Sets a cell value with BeforeCellUpdate/AfterCellUpdate; a user edit of the template row, or code setting its active cell, first adds the row.
		internal bool SetCellValue(UltraGridCell cell, object value, bool fromUser)
		{
			UltraGridRow row = cell.Row;
			if (row.IsGroupByRow) return false;
			if (row.IsTemplate)
			{
				// Code setting the add row's active cell (a code a search gives) makes the row as typing it does, in edit or not; not while the
				// row is being made (the add row's defaults, set as it is taken).
				if (!fromUser && !(row == activeRow && cell == activeCell && !pushing))
				{
					if (row.Unbound == null) row.Unbound = new Dictionary<UltraGridColumn, object>();
					row.Unbound[cell.Column] = value;
					RefreshView();
					ValueSetByCode(cell);   // the cell in edit shows it in its editor
					return true;
				}
				// Leaving an untouched cell of the add row adds no row.
				object shown = row.GetCellValue(cell.Column);
				if ((value == null || value is DBNull || value as string == "") && (shown == null || shown is DBNull)) return true;
				// The value leaving the editor replaces one set by code: the added row's cell takes it through BeforeCellUpdate.
				if (row.Unbound != null) row.Unbound.Remove(cell.Column);
				// Code's value is not the editor's: the cell in edit stays in edit, on the added row, and shows the value once it is set there.
				bool wasPushing = pushing;
				pushing |= !fromUser;
				UltraGridRow added;
				try { added = AddNewRow(row.Band, row); }
				finally { pushing = wasPushing; }
				if (added == null) return false;
				return SetCellValue(added.Cells[cell.Column], value, fromUser);
			}
			object v;
			try { v = ConvertForColumn(cell.Column, value); }
			catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
			{
				if (!fromUser) throw;
				RaiseCellDataError(ex.Message);
				return false;
			}
			// Leaving an editor without a change (nothing typed into an empty cell), or code setting the value a cell already has, does not update the cell
			// (handlers that set their own cell again, as frmFacturasVencidas does, rely on this); the cell's pending edit still gives way to the value set.
			{
				object old = row.GetCellValue(cell.Column);
				bool oldEmpty = old == null || old is DBNull, newEmpty = v == null || v is DBNull || (fromUser && v as string == "");
				bool same = oldEmpty ? newEmpty : !newEmpty && (old.Equals(v)
					|| (ValueCompare.IsNumeric(old) && ValueCompare.IsNumeric(v) && Convert.ToDecimal(old) == Convert.ToDecimal(v)));
				if (same) { if (!fromUser) ValueSetByCode(cell); return true; }
			}
			if (!RaiseBeforeCellUpdate(new BeforeCellUpdateEventArgs(cell, v))) { RefreshView(); return false; }
			syncingList = true;
			try
			{
				row.StoreCellValue(cell.Column, v);
				if (!fromUser) ValueSetByCode(cell);
			}
			catch (Exception ex) when (fromUser)
			{
				syncingList = false;
				ShowDataError(ex.Message);
				return false;
			}
			finally { syncingList = false; }
			row.DataChanged = true;
			RaiseAfterCellUpdate(cell);
			RefreshView();
			SummariesChanged(row.Band);
			return true;
		}

		/// <summary>
		/// A data error goes straight to a message box in this stub, without any event first;
		/// UltraGrid raises its Error event before showing the message, and handlers of that event
		/// can cancel it.
		/// </summary>
		private void ShowDataError(string message)
		{
			MessageBox.Show(this, "Unable to update the data value: " + message, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		internal static UltraGridCell CellInColumn(UltraGridRow row, UltraGridColumn column)
		{
			if (row == null || column == null || row.IsGroupByRow) return null;
			UltraGridColumn c = column.Band == row.Band ? column : row.Band.Columns.Find(column.Key);
			return c == null ? null : row.Cells[c];
		}

		// Moves the active row/cell with the deactivate/update/activate events; false when an event cancelled.
		internal bool SetActive(UltraGridRow row, UltraGridCell cell, bool fromCode)
		{
			if (row == activeRow && cell == activeCell) { ShowActive(); return true; }
			if (!ExitEditMode(false)) return false;
			if (row != null && row.ConvertedTo != null)
			{
				// The template row became a real row while its edit was committed.
				cell = cell == null ? null : CellInColumn(row.ConvertedTo, cell.Column);
				row = row.ConvertedTo;
				if (row == activeRow && cell == activeCell) { ShowActive(); return true; }
			}
			// The add row's cell being typed in stays active in the row the add row became: it is not left.
			if (activeCell != null && activeCell != cell && activeCell.Row.ConvertedTo != row && !RaiseBeforeCellDeactivate()) return false;
			if (row != activeRow)
			{
				if (activeRow != null)
				{
					if (!RaiseBeforeRowDeactivate()) return false;
					if (!CommitRow(activeRow)) return false;
				}
				if (row != null && row.IsTemplate == false && row.ParentCollection == null && !row.IsGroupByRow) row = null;
				if (row != null) RaiseBeforeRowActivate(row);
				activeRow = row;
				activeCell = null;
				if (row != null) RaiseAfterRowActivate();
			}
			if (cell != null && cell.Row == activeRow && cell != activeCell)
			{
				if (!RaiseBeforeCellActivate(cell)) { ShowActive(); return false; }
				activeCell = cell;
				RaiseAfterCellActivate();
			}
			else if (cell == null) activeCell = null;
			ShowActive();
			return true;
		}

		internal void SetActiveSilently(UltraGridRow row, UltraGridCell cell)
		{
			activeRow = row; activeCell = cell;
		}

		internal void SetRowSelected(UltraGridRow row, bool value)
		{
			if (value) { if (!Selected.Rows.List.Contains(row)) Selected.Rows.List.Add(row); }
			else Selected.Rows.List.Remove(row);
			SelectionChangedByCode();
		}

		internal void SetCellSelected(UltraGridCell cell, bool value)
		{
			if (value) { if (!Selected.Cells.List.Contains(cell)) Selected.Cells.List.Add(cell); }
			else Selected.Cells.List.Remove(cell);
			SelectionChangedByCode();
		}

		internal void SummariesChanged(UltraGridBand band)
		{
			foreach (SummarySettings s in band.Summaries.List)
			{
				object v = s.Compute(DataRowsOf(Rows).Where(r => r.Band == band && !r.FilteredOut));
				if (!Equals(v, s.LastValue))
				{
					s.LastValue = v;
					RaiseSummaryValueChanged(s);
				}
			}
		}

		// ---------- hooks for the visible controls ----------

		internal virtual void OnBound() { }
		internal virtual void ValueSetByCode(UltraGridCell cell) { }
		internal virtual void OnRowsChanged() { }
		internal virtual void OnRowsArrived() { }
		internal virtual void OnSummariesStale() { }
		internal virtual void LayoutChanged() { }
		internal virtual void RefreshView() { }
		internal virtual void RowsVisibilityChanged() { RefreshView(); }
		internal virtual void ShowActive() { }
		internal virtual void DesignerBandAdded(UltraGridBand band) { }
		internal virtual void SelectionChangedByCode() { }
		/// <summary>
		/// Every row is 20 pixels high here unless a derived control overrides this hook; in
		/// Infragistics, row height follows the layout's fonts and row-sizing settings.
		/// </summary>
		internal virtual int GetRowHeight(UltraGridRow row) { return 20; }
		internal virtual bool IsEditing(UltraGridCell cell) { return false; }
		internal virtual bool EditDirty() { return false; }
		internal virtual string EditText() { return activeCell == null ? "" : UltraGridCell.FormatValue(activeCell.Column, activeCell.Value); }
		internal virtual bool ExitEditMode(bool cancel) { return true; }
		internal virtual void CancelEditSilently() { }
		internal virtual void CancelCellEdit(UltraGridCell cell) { }
		internal virtual UIElement CreateLayoutElement() { return new UIElement(null, this, ClientRectangle, null); }

		internal virtual bool RaiseBeforeCellUpdate(BeforeCellUpdateEventArgs e) { return true; }
		internal virtual void RaiseAfterCellUpdate(UltraGridCell cell) { }
		internal virtual void RaiseCellDataError(string message) { ShowDataError(message); }
		internal virtual bool RaiseBeforeRowInsert(BeforeRowInsertEventArgs e) { return true; }
		internal virtual void RaiseAfterRowInsert(UltraGridRow row) { }
		internal virtual bool RaiseBeforeRowUpdate(UltraGridRow row) { return true; }
		internal virtual void RaiseAfterRowUpdate(UltraGridRow row) { }
		internal virtual bool RaiseBeforeRowCancelUpdate(UltraGridRow row) { return true; }
		internal virtual void RaiseAfterRowCancelUpdate(UltraGridRow row) { }
		internal virtual bool RaiseBeforeRowsDeleted(BeforeRowsDeletedEventArgs e) { return true; }
		internal virtual void RaiseAfterRowsDeleted() { }
		internal virtual bool RaiseBeforeCellDeactivate() { return true; }
		internal virtual bool RaiseBeforeRowDeactivate() { return true; }
		internal virtual void RaiseBeforeRowActivate(UltraGridRow row) { }
		internal virtual void RaiseAfterRowActivate() { }
		internal virtual bool RaiseBeforeCellActivate(UltraGridCell cell) { return true; }
		internal virtual void RaiseAfterCellActivate() { }
		internal virtual bool RaiseBeforeRowExpanded(UltraGridRow row) { return true; }
		internal virtual void RaiseAfterRowExpanded(UltraGridRow row) { }
		internal virtual void RaiseInitializeGroupByRow(UltraGridGroupByRow row) { }
		internal virtual void RaiseInitializeTemplateAddRow(UltraGridRow row) { }
		internal virtual void RaiseSummaryValueChanged(SummarySettings s) { }
	}
}
