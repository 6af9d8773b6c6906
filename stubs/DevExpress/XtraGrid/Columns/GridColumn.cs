// Stand-in for DevExpress.XtraGrid.Columns (commercial, not available here): grid column settings that the grid view shows through a DataGridView.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private readonly GridColumn owner;
        private bool allowEdit = true, allowFocus = true, readOnly;
        internal OptionsColumn(GridColumn owner) { this.owner = owner; }
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; owner.Changed(); } }
        public bool AllowFocus { get { return allowFocus; } set { allowFocus = value; owner.Changed(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; owner.Changed(); } }
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
    }

    // A column is shown when Visible; VisibleIndex orders the shown columns (setting it to -1 hides the column).
    public class GridColumn : Component
    {
        private string name, fieldName, caption;
        private bool visible;
        private int visibleIndex = -1, width = 75, minWidth = 20, maxWidth;
        private RepositoryItem columnEdit;
        private ColumnSortOrder sortOrder;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            AppearanceCell = new AppearanceObjectEx();
            AppearanceHeader = new AppearanceObjectEx();
            AppearanceCell.Changed += (s, e) => Changed();
            AppearanceHeader.Changed += (s, e) => Changed();
            DisplayFormat = new FormatInfo();
        }

        internal ColumnView View { get; set; }
        /// <summary>
        /// This is internal and changed only by Group and UnGroup in this stub, while DevExpress's
        /// GridColumn exposes GroupIndex as a public property that can be set to group or ungroup.
        /// </summary>
        internal int GroupIndex { get; private set; } = -1;

        internal void Changed() { View?.LayoutChanged(); }

        public string Name { get { return name; } set { name = value; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value; Changed(); } }
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int MinWidth { get { return minWidth; } set { minWidth = value; Changed(); } }
        public int MaxWidth { get { return maxWidth; } set { maxWidth = value; Changed(); } }
        public OptionsColumn OptionsColumn { get; }
        public AppearanceObjectEx AppearanceCell { get; }
        public AppearanceObjectEx AppearanceHeader { get; }
        public FormatInfo DisplayFormat { get; }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0) visibleIndex = int.MaxValue;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                visible = value >= 0;
                Changed();
            }
        }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; View?.SortChanged(); }
        }

        // Grouping is shown as sorting by the grouped columns first (the stand-in draws no group rows).
        public void Group()
        {
            if (GroupIndex >= 0) return;
            GroupIndex = View == null ? 0 : View.NextGroupIndex();
            View?.SortChanged();
        }

        public void UnGroup()
        {
            if (GroupIndex < 0) return;
            GroupIndex = -1;
            View?.SortChanged();
        }

        internal string Key { get { return string.IsNullOrEmpty(name) ? fieldName : name; } }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
                foreach (GridColumn c in this) if (c.Name == fieldName) return c;
                return null;
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns) Items.Add(Attach(c));
            view.LayoutChanged();
        }

        private GridColumn Attach(GridColumn c) { c.View = view; return c; }

        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, Attach(item)); view.LayoutChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.LayoutChanged(); }
        protected override void ClearItems() { foreach (GridColumn c in this) c.View = null; base.ClearItems(); view.LayoutChanged(); }
    }
}
