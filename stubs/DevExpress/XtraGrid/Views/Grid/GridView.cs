// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView (commercial, not available here): a DataGridView over a BindingSource showing the view's columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { RowFocus }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        /// <summary>
        /// GridView reads neither ShowGroupPanel nor ShowDetailButtons. In DevExpress these show or
        /// hide the group panel above the grid and the expand buttons of master rows. Of these
        /// options, the view reads only ShowIndicator, ShowColumnHeaders, ColumnHeaderAutoHeight
        /// and RowAutoHeight.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; } = DefaultBoolean.Default;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool RowAutoHeight { get; set; }
    }

    public class GridOptionsDetail
    {
        /// <summary>
        /// GridView never reads ShowDetailTabs. In DevExpress this option shows or hides the tabs
        /// above the detail views of an expanded master row.
        /// </summary>
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        /// <summary>
        /// GridView reads neither this option nor FocusRectStyle, so only the DataGridView's
        /// full-row selection marks the focused row. In DevExpress, when this option is true, the
        /// focused cell is painted with an appearance of its own.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    // Row handles are the positions of the rows as shown (after sorting), 0 to DataRowCount - 1.
    // Clicking a cell whose column allows editing works its in-place editor (check boxes toggle with
    // EditValueChanging/cancel, buttons raise Click, a lookup's arrow opens its list, text cells edit); clicking other cells raises RowClick.
    public class GridView : ColumnView
    {
        internal const int InvalidRowHandle = int.MinValue;
        private static Bitmap blank;
        private readonly DataGridView grid;
        private readonly BindingSource source = new BindingSource();
        private bool bound;
        private object pendingNew, expanded;
        private int rowHeight = -1;

        public GridView()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None,
            };
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellMouseClick += Grid_CellMouseClick;
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.Leave += (s, e) =>
            {
                grid.EndEdit();
                if (PendingNewIndex >= 0) source.EndEdit();
            };
            grid.CellPainting += Grid_CellPainting;
            // Mono announces a row added with AddNewRow again when it is committed, and shows it twice: the rows are shown again.
            source.ListChanged += (s, e) => { if (e.ListChangedType == ListChangedType.ItemAdded && grid.Rows.Count > source.Count) source.ResetBindings(false); };
            grid.KeyDown += (s, e) =>
            {
                if ((e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down) && grid.CurrentCell != null && ShowList(grid.CurrentCell.RowIndex, grid.CurrentCell.ColumnIndex))
                    e.Handled = true;
            };
        }

        internal DataGridView Grid { get { return grid; } }
        internal bool ReadOnlyView { get; set; }

        public string Name { get; set; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public int RowHeight
        {
            get { return rowHeight; }
            set { rowHeight = value; LayoutChanged(); }
        }

        public event RowClickEventHandler RowClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;

        // ---- binding and layout ----

        internal override void Bind(object dataSource, string dataMember)
        {
            grid.DataSource = null;
            expanded = null;
            source.DataMember = string.Empty;
            // A member of a BindingSource is taken from the BindingSource's own data source (Mono resolves no member of a BindingSource).
            var outer = dataSource as BindingSource;
            if (outer != null && !string.IsNullOrEmpty(dataMember))
            {
                dataMember = string.IsNullOrEmpty(outer.DataMember) ? dataMember : outer.DataMember + "." + dataMember;
                dataSource = outer.DataSource;
            }
            source.DataSource = dataSource;
            // A member the source doesn't have (a designer's DataSet member, then a table bound alone) is no member: the source itself shows.
            try { if (!string.IsNullOrEmpty(dataMember)) source.DataMember = dataMember; }
            catch (ArgumentException) { source.DataMember = string.Empty; }
            bound = true;
            if (Initializing) return;
            Rebuild();
        }

        internal override void OnEndInit()
        {
            if (bound) Rebuild();
        }

        private void Rebuild()
        {
            ApplySort();
            BuildColumns();
            if (grid.DataSource != source) grid.DataSource = source;
        }

        internal override void LayoutChanged()
        {
            if (bound && !Initializing) BuildColumns();
        }

        internal override void SortChanged()
        {
            if (bound && !Initializing) ApplySort();
        }

        internal override int NextGroupIndex()
        {
            return Columns.Count(c => c.GroupIndex >= 0);
        }

        private void ApplySort()
        {
            if (!source.SupportsSorting) return;
            // Grouped columns only put the rows in order here: first by GroupIndex, then by the
            // other sorted columns. DevExpress also draws group rows with negative handles, and
            // this grid never has them. For the same reason, the FocusedRowHandle setter ignores
            // any negative value instead of focusing a group row.
            IEnumerable<GridColumn> grouped = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex);
            IEnumerable<GridColumn> sorted = Columns.Where(c => c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None);
            string sort = string.Join(", ", grouped.Concat(sorted).Where(c => !string.IsNullOrEmpty(c.FieldName))
                .Select(c => (c.FieldName.Contains(" ") ? "[" + c.FieldName + "]" : c.FieldName) + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : "")));
            try
            {
                DataView view = source.List as DataView;
                if (view != null) { if (view.Sort != sort) view.Sort = sort; }
                else source.Sort = sort;
            }
            catch (ArgumentException) { }
            catch (IndexOutOfRangeException) { }
        }

        private void BuildColumns()
        {
            if (Columns.Count == 0)
            {
                int i = 0;
                foreach (PropertyDescriptor pd in source.GetItemProperties(null))
                    Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.Name, Name = "col" + pd.Name, VisibleIndex = i++ });
                return;
            }
            grid.DefaultCellStyle.Font = Appearance.Row.GetFont(grid.Font);
            Appearance.Row.ApplyTo(grid.DefaultCellStyle);
            Appearance.HeaderPanel.ApplyTo(grid.ColumnHeadersDefaultCellStyle);
            grid.EnableHeadersVisualStyles = false;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            if (OptionsView.ColumnHeaderAutoHeight == DefaultBoolean.True)
            {
                grid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            }
            grid.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            if (rowHeight > 0) grid.RowTemplate.Height = rowHeight;

            grid.Columns.Clear();
            foreach (GridColumn c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList())
                grid.Columns.Add(CreateColumn(c));
            if (rowHeight > 0) foreach (DataGridViewRow r in grid.Rows) r.Height = rowHeight;
        }

        private DataGridViewColumn CreateColumn(GridColumn c)
        {
            RepositoryItem edit = c.ColumnEdit;
            RepositoryItemLookUpEditBase lookUp = edit as RepositoryItemLookUpEditBase;
            RepositoryItemButtonEdit button = edit as RepositoryItemButtonEdit;
            DataGridViewColumn col;
            bool manual = true;
            if (lookUp != null && lookUp.DataSource != null)
                col = new DataGridViewTextBoxColumn();
            else if (edit is RepositoryItemCheckEdit && ((RepositoryItemCheckEdit)edit).CheckStyle != CheckStyles.UserDefined)
                col = new DataGridViewCheckBoxColumn();
            else if (edit is RepositoryItemCheckEdit || edit is RepositoryItemPictureEdit
                || (button != null && button.TextEditStyle == TextEditStyles.HideTextEditor))
                col = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, ValuesAreIcons = false };
            else
            {
                col = new DataGridViewTextBoxColumn();
                manual = false;
                if (edit is RepositoryItemMemoEdit) col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            col.Name = c.Key;
            col.Tag = c;
            col.DataPropertyName = c.FieldName;
            col.HeaderText = c.Caption ?? c.FieldName;
            col.MinimumWidth = Math.Max(2, c.MinWidth);
            col.Width = c.MaxWidth > 0 ? Math.Min(c.Width, c.MaxWidth) : c.Width;
            col.FillWeight = Math.Max(1, col.Width);
            if (c.MaxWidth > 0) col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col.ReadOnly = manual || ReadOnlyView || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || (edit != null && edit.ReadOnly);
            col.SortMode = string.IsNullOrEmpty(c.FieldName) ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
            if (edit != null) edit.Appearance.ApplyTo(col.DefaultCellStyle);
            c.AppearanceCell.ApplyTo(col.DefaultCellStyle);
            c.AppearanceHeader.ApplyTo(col.HeaderCell.Style);
            if (col is DataGridViewImageColumn) col.DefaultCellStyle.NullValue = null;
            return col;
        }

        // ---- painting ----

        private static Image Blank { get { return blank ?? (blank = new Bitmap(1, 1)); } }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn c = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null) return;
            RepositoryItem edit = c.ColumnEdit;
            if (grid.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                Image img = null;
                if (edit is RepositoryItemCheckEdit) img = ((RepositoryItemCheckEdit)edit).GetImage(e.Value is bool && (bool)e.Value);
                else if (edit is RepositoryItemPictureEdit) img = RepositoryItemPictureEdit.ToImage(e.Value);
                else if (edit is RepositoryItemButtonEdit) img = ((RepositoryItemButtonEdit)edit).GlyphImage;
                e.Value = img ?? Blank;
                e.FormattingApplied = true;
            }
            else if (edit is RepositoryItemLookUpEditBase)
            {
                e.Value = ((RepositoryItemLookUpEditBase)edit).GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
            else if (!(grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                string text = c.DisplayFormat.Format(e.Value);
                if (text != null)
                {
                    e.Value = text;
                    e.FormattingApplied = true;
                }
            }
            // This stub raises RowStyle once for every formatted cell, where DevExpress raises it
            // once per row. Both events here get a new, empty AppearanceObject, so a handler
            // cannot read the row's current colors. When a handler sets only a back color, the
            // selection back color becomes that color darkened by a tenth.
            if (RowStyle == null && RowCellStyle == null) return;
            AppearanceObject app = new AppearanceObject();
            RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, app));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, c, app));
            app.ApplyTo(e.CellStyle);
            if (app.Options.UseBackColor) e.CellStyle.SelectionBackColor = ControlPaint.Dark(app.BackColor, 0.1f);
            if (app.Options.UseForeColor) e.CellStyle.SelectionForeColor = app.ForeColor;
        }

        // A lookup cell (a list of its own) shows the picked item's text and an arrow that opens the list.
        private RepositoryItemLookUpEditBase LookUp(int columnIndex)
        {
            GridColumn c = columnIndex >= 0 && columnIndex < grid.Columns.Count ? grid.Columns[columnIndex].Tag as GridColumn : null;
            RepositoryItemLookUpEditBase lookUp = c == null ? null : c.ColumnEdit as RepositoryItemLookUpEditBase;
            bool editable = lookUp != null && !ReadOnlyView && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && !lookUp.ReadOnly;
            return editable && lookUp.DataSource != null ? lookUp : null;
        }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || LookUp(e.ColumnIndex) == null) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            ControlPaint.DrawComboButton(e.Graphics, new Rectangle(e.CellBounds.Right - 17, e.CellBounds.Top + 1, 16, e.CellBounds.Height - 3), ButtonState.Flat);
            e.Handled = true;
        }

        // The list drops below the cell; Down, Up and Return or a click pick, Escape closes it. The picked value goes to the row.
        private bool ShowList(int rowIndex, int columnIndex)
        {
            RepositoryItemLookUpEditBase lookUp = LookUp(columnIndex);
            if (lookUp == null || rowIndex < 0 || rowIndex >= source.Count || lookUp.List == null) return false;
            GridColumn c = (GridColumn)grid.Columns[columnIndex].Tag;
            object current = lookUp.FindItem(GetRowCellValue(rowIndex, c));
            List<object> values = new List<object>();
            ListBox list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.None, Font = grid.Font };
            foreach (object item in lookUp.List)
            {
                values.Add(lookUp.GetValue(item));
                list.Items.Add(lookUp.GetDisplayText(values[values.Count - 1]));
                if (Equals(item, current)) list.SelectedIndex = values.Count - 1;
            }
            if (list.SelectedIndex < 0 && values.Count > 0) list.SelectedIndex = 0;
            Rectangle cell = grid.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            list.Size = new Size(Math.Max(cell.Width, 120), Math.Min(values.Count, 10) * list.ItemHeight + 4);
            GridLookUpEdit.ListDropDown dropDown = new GridLookUpEdit.ListDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(list) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = list.Size });
            Action<int> pick = i =>
            {
                dropDown.Close();
                GridLookUpEdit.KeyboardActive?.SetValue(dropDown, false);
                if (i >= 0 && i < values.Count) SetRowCellValue(rowIndex, c, values[i]);
                grid.Focus();
            };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { pick(list.SelectedIndex); e.Handled = true; } };
            list.MouseClick += (s, e) => pick(list.IndexFromPoint(e.Location));
            dropDown.Closed += (s, e) => { if (e.CloseReason == ToolStripDropDownCloseReason.Keyboard) grid.Focus(); };
            grid.CurrentCell = grid[columnIndex, rowIndex];
            dropDown.Show(grid, new Point(cell.X, cell.Bottom));
            list.Focus();
            return true;
        }

        // ---- clicks and in-place editors ----

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= source.Count) return;
            GridColumn c = e.ColumnIndex >= 0 ? grid.Columns[e.ColumnIndex].Tag as GridColumn : null;
            bool editable = c != null && c.OptionsColumn.AllowEdit && !ReadOnlyView && e.Button == MouseButtons.Left;
            if (!editable)
            {
                RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex));
                return;
            }
            RepositoryItem edit = c.ColumnEdit;
            bool readOnly = c.OptionsColumn.ReadOnly || (edit != null && edit.ReadOnly);
            if (LookUp(e.ColumnIndex) != null)
            {
                if (e.X >= grid.Columns[e.ColumnIndex].Width - 18) ShowList(e.RowIndex, e.ColumnIndex);
            }
            else if (edit is RepositoryItemCheckEdit && !readOnly)
            {
                object old = GetRowCellValue(e.RowIndex, c);
                ChangingEventArgs args = new ChangingEventArgs(old, !(old is bool && (bool)old));
                edit.RaiseEditValueChanging(this, args);
                if (args.Cancel) return;
                SetRowCellValue(e.RowIndex, c, args.NewValue);
                edit.RaiseEditValueChanged(this);
            }
            else if (edit is RepositoryItemButtonEdit && !(edit is RepositoryItemLookUpEditBase))
                // After Mono's own handling of the click, which still reads the clicked row: the button may remove it (Eliminar).
                grid.BeginInvoke(new Action(() => ((RepositoryItemButtonEdit)edit).RaiseClick(this)));
            else if (!grid.Columns[e.ColumnIndex].ReadOnly)
                grid.BeginEdit(true);
        }

        // ---- rows ----

        public int DataRowCount
        {
            get { return source.Count - (PendingNewIndex >= 0 ? 1 : 0); }
        }

        public int FocusedRowHandle
        {
            get { return source.Count > 0 && source.Position >= 0 ? source.Position : InvalidRowHandle; }
            set
            {
                if (value < 0 || value >= source.Count) return;
                source.Position = value;
                if (grid.Rows.Count > value && grid.Columns.Count > 0 && !grid.Rows[value].Displayed)
                    try { grid.FirstDisplayedScrollingRowIndex = value; } catch (InvalidOperationException) { }
            }
        }

        public int TopRowIndex
        {
            get { return grid.Rows.Count > 0 ? grid.FirstDisplayedScrollingRowIndex : 0; }
            set
            {
                if (value >= 0 && value < grid.Rows.Count)
                    try { grid.FirstDisplayedScrollingRowIndex = value; } catch (InvalidOperationException) { }
            }
        }

        internal object Item(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < source.Count ? source[rowHandle] : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView v = Item(rowHandle) as DataRowView;
            return v == null ? null : v.Row;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        private PropertyDescriptor Field(string fieldName)
        {
            return string.IsNullOrEmpty(fieldName) ? null : source.GetItemProperties(null).Find(fieldName, true);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column == null ? null : column.FieldName); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object item = Item(rowHandle);
            PropertyDescriptor pd = Field(fieldName);
            return item == null || pd == null ? null : pd.GetValue(item);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object item = Item(rowHandle);
            PropertyDescriptor pd = Field(column == null ? null : column.FieldName);
            if (item == null || pd == null) return;
            pd.SetValue(item, value ?? DBNull.Value);
            if (!(item is DataRowView && ((DataRowView)item).IsNew)) (item as IEditableObject)?.EndEdit();
            grid.InvalidateRow(Math.Min(rowHandle, grid.Rows.Count - 1));
        }

        // The handle of the row at a position of the unsorted data source.
        public int GetRowHandle(int dataSourceIndex)
        {
            DataView dv = source.List as DataView;
            if (dv != null)
            {
                if (dataSourceIndex >= 0 && dataSourceIndex < dv.Table.Rows.Count)
                {
                    DataRow row = dv.Table.Rows[dataSourceIndex];
                    for (int i = 0; i < source.Count; i++)
                        if (((DataRowView)source[i]).Row == row) return i;
                    return InvalidRowHandle;
                }
            }
            else if (dataSourceIndex >= 0 && dataSourceIndex < source.Count) return dataSourceIndex;
            int pending = PendingNewIndex;
            return pending >= 0 ? pending : InvalidRowHandle;
        }

        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int i = Math.Max(0, startRowHandle); i < source.Count; i++)
            {
                object v = GetRowCellValue(i, column);
                if (Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString())) return i;
            }
            return InvalidRowHandle;
        }

        private int PendingNewIndex
        {
            get
            {
                DataRowView v = pendingNew as DataRowView;
                if (v == null || !v.IsNew) return -1;
                return source.IndexOf(v);
            }
        }

        /// <summary>
        /// DevExpress gives the added row the special handle NewItemRowHandle and focuses it. Here
        /// the row's handle is its position in the list, which is what IsNewItemRow compares
        /// against. DataRowCount leaves that row out, but source.Count and the row methods still
        /// include it until it is committed.
        /// </summary>
        public void AddNewRow()
        {
            pendingNew = source.AddNew();
            int index = source.IndexOf(pendingNew);
            if (index >= 0) source.Position = index;
        }

        public bool IsNewItemRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle == PendingNewIndex;
        }

        public void DeleteRow(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < source.Count) source.RemoveAt(rowHandle);
        }

        public void Focus() { grid.Focus(); }

        // ---- master/detail: the expanded row's child rows are shown below the grid ----

        public bool GetMasterRowExpanded(int rowHandle)
        {
            object item = Item(rowHandle);
            return item != null && item == expanded;
        }

        /// <summary>
        /// This stub keeps a single expanded item, so expanding a second row replaces the first in
        /// GetMasterRowExpanded. DevExpress, by default, lets several master rows stay expanded at
        /// once.
        /// </summary>
        public void SetMasterRowExpanded(int rowHandle, bool expand)
        {
            object item = Item(rowHandle);
            if (item == null) return;
            if (expand)
            {
                if (GridControl == null || !GridControl.ShowDetail(this, item as DataRowView)) return;
                expanded = item;
            }
            else if (item == expanded)
            {
                expanded = null;
                GridControl?.HideDetail();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                grid.Dispose();
                source.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
