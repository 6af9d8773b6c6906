// Stand-in for DevExpress.XtraGrid.Views.Base (commercial, not available here): the view classes a grid control shows.
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private int initCount;

        public GridControl GridControl { get; set; }

        internal bool Initializing { get { return initCount > 0; } }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) OnEndInit();
        }

        internal abstract void OnEndInit();

        // Shows the rows of a list (a DataView, BindingSource, DataSet with member, or any list).
        internal abstract void Bind(object dataSource, string dataMember);
    }

    public abstract class ColumnView : BaseView
    {
        protected ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }

        internal abstract void LayoutChanged();
        internal abstract void SortChanged();
        internal abstract int NextGroupIndex();
    }
}
