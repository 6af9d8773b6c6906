// Stand-in for Infragistics UltraWinToolbars (commercial, not available here): a toolbars manager whose toolbars are real MenuStrips on the form it docks to; every tool click raises the manager's ToolClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbarsManager : Component
    {
        private Control dockWithinContainer;

        public UltraToolbarsManager()
        {
            Tools = new RootToolsCollection(this);
            Toolbars = new ToolbarsCollection(this);
        }

        public UltraToolbarsManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public RootToolsCollection Tools { get; }

        public ToolbarsCollection Toolbars { get; }

        // The form (or container) whose top edge holds the menu bars.
        public Control DockWithinContainer
        {
            get { return dockWithinContainer; }
            set
            {
                if (dockWithinContainer == value)
                    return;
                foreach (UltraToolbar tb in Toolbars)
                    tb.Strip.Parent?.Controls.Remove(tb.Strip);
                dockWithinContainer = value;
                foreach (UltraToolbar tb in Toolbars)
                    Attach(tb);
            }
        }

        public event EventHandler<ToolClickEventArgs> ToolClick;

        protected virtual void OnToolClick(ToolClickEventArgs e)
        {
            ToolClick?.Invoke(this, e);
        }

        // Tool clicks being handled (see UltraEditorBase.OnLeave).
        internal static int ToolClicks;

        internal void RaiseToolClick(ToolBase tool)
        {
            ToolClicks++;
            try
            {
                OnToolClick(new ToolClickEventArgs(tool));
            }
            finally
            {
                ToolClicks--;
            }
        }

        internal void Attach(UltraToolbar toolbar)
        {
            if (dockWithinContainer == null)
                return;
            dockWithinContainer.Controls.Add(toolbar.Strip);
            var form = dockWithinContainer as Form;
            if (form != null && form.MainMenuStrip == null)
                form.MainMenuStrip = toolbar.Strip;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (UltraToolbar tb in Toolbars)
                    tb.Strip.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; }
    }

    /// <summary>
    /// Holds only Caption in this stub, whereas the library's shared properties also carry each
    /// tool's appearance, shortcut, enabled and visible state.
    /// </summary>
    public class SharedProps
    {
        private readonly ToolBase tool;
        private string caption;

        internal SharedProps(ToolBase tool)
        {
            this.tool = tool;
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; tool.Refresh(); }
        }
    }

    // A tool: one key, shared properties, and one menu item per place it is shown in.
    public abstract class ToolBase : KeyedSubObjectBase
    {
        internal readonly List<ToolStripMenuItem> Items = new List<ToolStripMenuItem>();

        protected ToolBase(string key) : base(key)
        {
            SharedProps = new SharedProps(this);
        }

        public SharedProps SharedProps { get; }

        // The manager whose Tools collection holds this tool.
        internal UltraToolbarsManager ToolbarsManager { get; set; }

        internal virtual ToolStripMenuItem CreateItem()
        {
            var item = new ToolStripMenuItem { Name = Key, Tag = this };
            if (!(this is PopupMenuTool))
                item.Click += (s, e) => ToolbarsManager?.RaiseToolClick(this);
            item.Disposed += (s, e) => Items.Remove(item);
            Items.Add(item);
            Apply(item);
            return item;
        }

        internal void Refresh()
        {
            foreach (var item in Items)
                Apply(item);
        }

        private void Apply(ToolStripMenuItem item)
        {
            item.Text = SharedProps.Caption ?? Key;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    // A tool that opens a submenu holding its own Tools.
    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            Tools = new ToolsCollection(this);
        }

        public ToolsCollection Tools { get; }

        internal override ToolStripMenuItem CreateItem()
        {
            var item = base.CreateItem();
            foreach (ToolBase child in Tools)
                item.DropDownItems.Add(child.CreateItem());
            return item;
        }

        internal void ItemAdded(ToolBase child)
        {
            foreach (var item in Items.ToArray())
                item.DropDownItems.Add(child.CreateItem());
        }
    }

    // Keys are compared without regard to case, as in the original library.
    internal static class ToolKeys
    {
        internal static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }

    // One menu bar docked at the top of the manager's container.
    public class UltraToolbar : KeyedSubObjectBase
    {
        internal readonly MenuStrip Strip;

        public UltraToolbar(string key) : base(key)
        {
            Strip = new MenuStrip { Name = key, Dock = DockStyle.Top };
            Tools = new ToolsCollection(this);
        }

        public ToolsCollection Tools { get; }

        internal UltraToolbarsManager ToolbarsManager { get; set; }

        internal void ItemAdded(ToolBase tool)
        {
            Strip.Items.Add(tool.CreateItem());
        }
    }

    public class ToolbarsCollection : IEnumerable
    {
        private readonly UltraToolbarsManager manager;
        private readonly List<UltraToolbar> list = new List<UltraToolbar>();

        internal ToolbarsCollection(UltraToolbarsManager manager)
        {
            this.manager = manager;
        }

        public int Count { get { return list.Count; } }

        public UltraToolbar this[int index] { get { return list[index]; } }

        public UltraToolbar this[string key]
        {
            get
            {
                var tb = list.Find(t => ToolKeys.Same(t.Key, key));
                if (tb == null)
                    throw new ArgumentException("Key not found: " + key, nameof(key));
                return tb;
            }
        }

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (var tb in toolbars)
            {
                if (list.Contains(tb))
                    continue;
                list.Add(tb);
                tb.ParentCollection = list;
                tb.ToolbarsManager = manager;
                manager.Attach(tb);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    // The manager's collection: every tool must be registered here, once per key, before it is placed in a menu.
    public class RootToolsCollection : IEnumerable
    {
        private readonly UltraToolbarsManager manager;
        private readonly List<ToolBase> list = new List<ToolBase>();

        internal RootToolsCollection(UltraToolbarsManager manager)
        {
            this.manager = manager;
        }

        public int Count { get { return list.Count; } }

        public ToolBase this[int index] { get { return list[index]; } }

        public ToolBase this[string key]
        {
            get
            {
                var tool = list.Find(t => ToolKeys.Same(t.Key, key));
                if (tool == null)
                    throw new ArgumentException("Key not found: " + key, nameof(key));
                return tool;
            }
        }

        private bool Exists(string key)
        {
            return list.Exists(t => ToolKeys.Same(t.Key, key));
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (var tool in tools)
            {
                if (list.Contains(tool))
                    continue;
                if (Exists(tool.Key))
                    throw new ArgumentException("A tool with key '" + tool.Key + "' already exists in the manager's Tools collection.");
                list.Add(tool);
                tool.ParentCollection = list;
                tool.ToolbarsManager = manager;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    // The tools placed on a toolbar or in a popup menu (each placement shows a menu item).
    public class ToolsCollection : IEnumerable
    {
        private readonly object owner;
        private readonly List<ToolBase> list = new List<ToolBase>();

        internal ToolsCollection(object owner)
        {
            this.owner = owner;
        }

        public int Count { get { return list.Count; } }

        public ToolBase this[int index] { get { return list[index]; } }

        public ToolBase this[string key]
        {
            get
            {
                var tool = list.Find(t => ToolKeys.Same(t.Key, key));
                if (tool == null)
                    throw new ArgumentException("Key not found: " + key, nameof(key));
                return tool;
            }
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (var tool in tools)
            {
                UltraToolbarsManager manager = (owner as UltraToolbar)?.ToolbarsManager ?? (owner as PopupMenuTool)?.ToolbarsManager;
                if (manager != null && tool.ToolbarsManager != manager)
                    throw new InvalidOperationException("Tool '" + tool.Key + "' must be added to the manager's Tools collection before it is placed in a toolbar or menu.");
                if (tool == owner)
                    throw new InvalidOperationException("A menu cannot contain itself.");
                list.Add(tool);
                if (owner is UltraToolbar tb)
                    tb.ItemAdded(tool);
                else
                    ((PopupMenuTool)owner).ItemAdded(tool);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
