// Stand-in for DevExpress.XtraGrid.GridControl (commercial, not available here): hosts its main view's DataGridView and a detail pane for expanded master rows.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes)
        {
            foreach (GridLevelNode n in nodes) Add(n);
        }
    }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView v in views) Add(v);
        }
    }

    public class GridControl : Control, ISupportInitialize
    {
        private readonly Panel detailPane;
        private object dataSource;
        private string dataMember;
        private BaseView mainView;
        private GridView detailView;
        private bool initializing;

        public GridControl()
        {
            detailPane = new Panel { Dock = DockStyle.Bottom, Height = 150, Visible = false };
            Controls.Add(detailPane);
            Size = new System.Drawing.Size(400, 200);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Rebind(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value; Rebind(); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                GridView old = mainView as GridView;
                if (old != null) Controls.Remove(old.Grid);
                mainView = value;
                GridView view = value as GridView;
                if (view != null)
                {
                    view.GridControl = this;
                    Controls.Add(view.Grid);
                    view.Grid.BringToFront();
                }
                Rebind();
            }
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            Rebind();
        }

        private void Rebind()
        {
            if (initializing || mainView == null) return;
            HideDetail();
            mainView.Bind(dataSource, dataMember);
        }

        // Shows the child rows of an expanded master row through the first level's template view.
        internal bool ShowDetail(GridView master, DataRowView row)
        {
            // DevExpress's GridControl draws a detail view inside the grid beneath its master row,
            // with tabs for several relations and nested levels. This stub instead fills one pane
            // docked at the bottom, using the first top-level node whose relation gives a child
            // view, and it ignores nested Nodes.
            if (row == null || master != mainView) return false;
            foreach (GridLevelNode node in LevelTree.Nodes)
            {
                GridView template = node.LevelTemplate as GridView;
                if (template == null || string.IsNullOrEmpty(node.RelationName)) continue;
                DataView children;
                try { children = row.CreateChildView(node.RelationName); }
                catch (ArgumentException) { continue; }
                if (detailView != template)
                {
                    detailPane.Controls.Clear();
                    detailPane.Controls.Add(template.Grid);
                    detailView = template;
                }
                template.Bind(children, null);
                detailPane.Height = Math.Max(120, Height / 3);
                detailPane.Visible = true;
                return true;
            }
            return false;
        }

        internal void HideDetail()
        {
            detailPane.Visible = false;
        }
    }
}
