// Stand-in for Infragistics UltraWinTree (commercial, not available here): a tree of keyed nodes shown by a hosted Windows Forms TreeView, with node images and spacing from Override.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTree
{
    public enum SelectType { None = 1 }

    public class Override
    {
        public Appearance ActiveNodeAppearance { get; set; }

        public Appearance NodeAppearance { get; set; }

        public int NodeSpacingAfter { get; set; }

        public int NodeSpacingBefore { get; set; }

        public SelectType SelectionType { get; set; }
    }

    public class UltraTreeNode : KeyedSubObjectBase
    {
        internal readonly TreeNode TreeNode = new TreeNode();

        public UltraTreeNode()
        {
            TreeNode.Tag = this;
            Nodes = new TreeNodesCollection(TreeNode.Nodes);
        }

        internal UltraTreeNode(string key, string text) : this()
        {
            Key = key;
            Text = text;
        }

        public override string Key
        {
            get { return base.Key; }
            set { base.Key = value; TreeNode.Name = value; }
        }

        public string Text
        {
            get { return TreeNode.Text; }
            set { TreeNode.Text = value; }
        }

        public TreeNodesCollection Nodes { get; }
    }

    public class TreeNodesCollection : IEnumerable
    {
        private readonly TreeNodeCollection nodes;
        private readonly List<UltraTreeNode> list = new List<UltraTreeNode>();

        internal TreeNodesCollection(TreeNodeCollection nodes)
        {
            this.nodes = nodes;
        }

        public int Count { get { return list.Count; } }

        public UltraTreeNode this[int index] { get { return list[index]; } }

        public UltraTreeNode this[string key]
        {
            get
            {
                var node = list.Find(n => string.Equals(n.Key, key, StringComparison.OrdinalIgnoreCase));
                if (node == null)
                    throw new ArgumentException("Key not found: " + key, nameof(key));
                return node;
            }
        }

        public UltraTreeNode Add(string key, string text)
        {
            var node = new UltraTreeNode(key, text);
            AddRange(new[] { node });
            return node;
        }

        public void AddRange(UltraTreeNode[] newNodes)
        {
            foreach (var node in newNodes)
            {
                list.Add(node);
                node.ParentCollection = list;
                nodes.Add(node.TreeNode);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class UltraTree : Control, ISupportInitialize
    {
        private readonly TreeView view = new TreeView { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        private Appearance appearance;
        private Override treeOverride = new Override();
        private UIElementBorderStyle borderStyle;
        private bool settingActiveNode;

        public UltraTree()
        {
            Controls.Add(view);
            Nodes = new TreeNodesCollection(view.Nodes);
            // Here the active node is simply the TreeView's selected node, so with SelectionType
            // None a click cannot change ActiveNode at all and only the ActiveNode setter can. In
            // UltraWinTree the active node and the selected nodes are kept apart, so a click still
            // activates a node when selection is off.
            view.BeforeSelect += (s, e) => e.Cancel = !settingActiveNode && treeOverride.SelectionType == SelectType.None;
        }

        public TreeNodesCollection Nodes { get; }

        public UltraTreeNode ActiveNode
        {
            get { return view.SelectedNode?.Tag as UltraTreeNode; }
            set
            {
                settingActiveNode = true;
                try
                {
                    view.SelectedNode = value?.TreeNode;
                }
                finally
                {
                    settingActiveNode = false;
                }
            }
        }

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; ApplyLook(); }
        }

        public UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                view.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public bool HideSelection
        {
            get { return view.HideSelection; }
            set { view.HideSelection = value; }
        }

        public ImageList ImageList
        {
            get { return view.ImageList; }
            set { view.ImageList = value; ApplyLook(); }
        }

        public bool ShowLines
        {
            get { return view.ShowLines; }
            set { view.ShowLines = value; }
        }

        public Override Override
        {
            get { return treeOverride; }
            set { treeOverride = value ?? new Override(); ApplyLook(); }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            ApplyLook();
        }

        // Windows moves no focus on Alt with an arrow: Mono would pre-process Alt+Down as a dialog arrow key and move the focus on.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            return keyData == (Keys.Alt | Keys.Down) || base.ProcessDialogKey(keyData);
        }

        private static int ImageIndex(Appearance a)
        {
            return a?.Image is int i ? i : -1;
        }

        private void ApplyLook()
        {
            if (appearance != null)
            {
                if (!appearance.BackColor.IsEmpty)
                    view.BackColor = appearance.BackColor;
                if (!appearance.ForeColor.IsEmpty)
                    view.ForeColor = appearance.ForeColor;
            }
            int image = ImageIndex(treeOverride.NodeAppearance), selected = ImageIndex(treeOverride.ActiveNodeAppearance);
            if (view.ImageList != null && image >= 0)
            {
                view.ImageIndex = image;
                view.SelectedImageIndex = selected >= 0 ? selected : image;
            }
            int spacing = treeOverride.NodeSpacingBefore + treeOverride.NodeSpacingAfter;
            if (spacing > 0)
                view.ItemHeight = Math.Max(view.Font.Height, view.ImageList?.ImageSize.Height ?? 0) + spacing;
        }
    }
}
