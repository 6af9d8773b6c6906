// Stand-in for Infragistics UltraWinExplorerBar (commercial, not available here): a scrolling list of groups (header + items with small image and tooltip); clicking an item raises ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum UltraExplorerBarStyle { OutlookNavigationPane = 1, VisualStudio2005Toolbox }

    public enum UltraExplorerBarViewStyle { Office2000 = 1, ListView }

    public enum GroupStyle { LargeImagesWithText = 1 }

    public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item)
        {
            Item = item;
        }

        public UltraExplorerBarItem Item { get; }
    }

    public class AppearancesSmall
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; }
        }

        internal Appearance AppearanceIfSet { get { return appearance; } }
    }

    public class UltraExplorerBarItemSettings
    {
        public AppearancesSmall AppearancesSmall { get; } = new AppearancesSmall();
    }

    public class UltraExplorerBarGroupSettings
    {
        public DefaultableBoolean HeaderVisible { get; set; }
        public DefaultableBoolean AllowDrag { get; set; }
        public DefaultableBoolean AllowEdit { get; set; }
        public DefaultableBoolean AllowItemDrop { get; set; }
        /// <summary>
        /// ShowToolTips is not read, nor is any group setting other than HeaderVisible, so a tip
        /// shows whenever the item or group under the pointer has ToolTipText, while the library
        /// hides tips when ShowToolTips is False.
        /// </summary>
        public DefaultableBoolean ShowToolTips { get; set; }
        public GroupStyle Style { get; set; }
    }

    public class UltraExplorerBarItem : KeyedSubObjectBase
    {
        private string text;

        public UltraExplorerBarItem() { }

        internal UltraExplorerBarGroup Group { get; set; }

        public UltraExplorerBarItemSettings Settings { get; } = new UltraExplorerBarItemSettings();

        public string Text
        {
            get { return text ?? string.Empty; }
            set { text = value; Group?.Owner?.Relayout(); }
        }

        public string ToolTipText { get; set; }
    }

    public class UltraExplorerBarItemsCollection : IEnumerable
    {
        private readonly UltraExplorerBarGroup group;
        internal readonly List<UltraExplorerBarItem> List = new List<UltraExplorerBarItem>();

        internal UltraExplorerBarItemsCollection(UltraExplorerBarGroup group)
        {
            this.group = group;
        }

        public int Count { get { return List.Count; } }

        public UltraExplorerBarItem this[int index] { get { return List[index]; } }

        public UltraExplorerBarItem Add(UltraExplorerBarItem item)
        {
            AddRange(new[] { item });
            return item;
        }

        public void AddRange(UltraExplorerBarItem[] items)
        {
            foreach (var item in items)
            {
                List.Add(item);
                item.Group = group;
                item.ParentCollection = List;
            }
            group.Owner?.Relayout();
        }

        public void Clear()
        {
            foreach (var item in List)
                item.Group = null;
            List.Clear();
            group.Owner?.Relayout();
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }

    public class UltraExplorerBarGroup : KeyedSubObjectBase
    {
        private string text;

        public UltraExplorerBarGroup()
        {
            Items = new UltraExplorerBarItemsCollection(this);
        }

        internal UltraExplorerBar Owner { get; set; }

        internal bool Expanded { get; set; } = true;

        public UltraExplorerBarItemsCollection Items { get; }

        public UltraExplorerBarGroupSettings Settings { get; } = new UltraExplorerBarGroupSettings();

        public string Text
        {
            get { return text ?? string.Empty; }
            set { text = value; Owner?.Relayout(); }
        }

        public string ToolTipText { get; set; }
    }

    public class UltraExplorerBarGroupsCollection : IEnumerable
    {
        private readonly UltraExplorerBar owner;
        internal readonly List<UltraExplorerBarGroup> List = new List<UltraExplorerBarGroup>();

        internal UltraExplorerBarGroupsCollection(UltraExplorerBar owner)
        {
            this.owner = owner;
        }

        public int Count { get { return List.Count; } }

        public UltraExplorerBarGroup this[int index] { get { return List[index]; } }

        public void AddRange(UltraExplorerBarGroup[] groups)
        {
            foreach (var g in groups)
            {
                List.Add(g);
                g.Owner = owner;
                g.ParentCollection = List;
            }
            owner.Relayout();
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }

    public class UltraExplorerBar : ScrollableControl, ISupportInitialize
    {
        private readonly ToolTip toolTip = new ToolTip();
        private readonly List<KeyValuePair<object, Rectangle>> rows = new List<KeyValuePair<object, Rectangle>>();
        private object hover;
        private Appearance appearance;

        public UltraExplorerBar()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Groups = new UltraExplorerBarGroupsCollection(this);
        }

        public UltraExplorerBarGroupsCollection Groups { get; }

        public UltraExplorerBarGroupSettings GroupSettings { get; } = new UltraExplorerBarGroupSettings();

        /// <summary>
        /// Style and ViewStyle are stored but never read: the control always paints every group as
        /// one scrolling list with clickable headers that fold their items, instead of changing
        /// layout by style as the library does, where the navigation pane shows one group at a
        /// time.
        /// </summary>
        public UltraExplorerBarStyle Style { get; set; }

        public UltraExplorerBarViewStyle ViewStyle { get; set; }

        public DefaultableBoolean AcceptsFocus { get; set; }

        public DefaultableBoolean UseLargeGroupHeaderImages { get; set; }

        public int ColumnSpacing { get; set; }

        public int GroupSpacing { get; set; }

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; Invalidate(); }
        }

        public event ItemClickEventHandler ItemClick;

        protected virtual void OnItemClick(ItemEventArgs e)
        {
            ItemClick?.Invoke(this, e);
        }

        /// <summary>
        /// BeginInit does nothing, so each group or item added before EndInit already lays out at
        /// once, unlike the library, which holds layout until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit()
        {
            Relayout();
        }

        private int RowHeight { get { return Math.Max(20, Font.Height + 6); } }

        private bool HeaderVisible(UltraExplorerBarGroup g)
        {
            var v = g.Settings.HeaderVisible != DefaultableBoolean.Default ? g.Settings.HeaderVisible : GroupSettings.HeaderVisible;
            return v != DefaultableBoolean.False;
        }

        // Recomputes the rows (group headers and items) in unscrolled coordinates.
        internal void Relayout()
        {
            rows.Clear();
            int y = 0, h = RowHeight;
            foreach (var g in Groups.List)
            {
                if (HeaderVisible(g))
                {
                    rows.Add(new KeyValuePair<object, Rectangle>(g, new Rectangle(0, y, ClientSize.Width, h)));
                    y += h;
                }
                if (g.Expanded)
                {
                    foreach (var item in g.Items.List)
                    {
                        rows.Add(new KeyValuePair<object, Rectangle>(item, new Rectangle(0, y, ClientSize.Width, h)));
                        y += h;
                    }
                }
                y += GroupSpacing;
            }
            AutoScrollMinSize = new Size(0, y);
            Invalidate();
        }

        private object HitTest(Point p)
        {
            p.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
            foreach (var kv in rows)
            {
                if (kv.Value.Contains(p))
                    return kv.Key;
            }
            return null;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Relayout();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (AcceptsFocus != DefaultableBoolean.False)
                Focus();
            var hit = HitTest(e.Location);
            if (hit is UltraExplorerBarItem item)
                OnItemClick(new ItemEventArgs(item));
            else if (hit is UltraExplorerBarGroup g)
            {
                g.Expanded = !g.Expanded;
                Relayout();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var hit = HitTest(e.Location);
            if (hit == hover)
                return;
            hover = hit;
            string tip = (hit as UltraExplorerBarItem)?.ToolTipText ?? (hit as UltraExplorerBarGroup)?.ToolTipText;
            toolTip.SetToolTip(this, tip);
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hover = null;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            appearance?.PaintBackground(g, ClientRectangle, Enabled);
            var offset = AutoScrollPosition;
            foreach (var kv in rows)
            {
                var r = kv.Value;
                r.Offset(offset);
                if (!r.IntersectsWith(e.ClipRectangle))
                    continue;
                if (kv.Key is UltraExplorerBarGroup grp)
                {
                    g.FillRectangle(SystemBrushes.ControlDark, r);
                    TextRenderer.DrawText(g, (grp.Expanded ? "▾ " : "▸ ") + grp.Text, Font, Rectangle.Inflate(r, -4, 0), SystemColors.ControlLightLight,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                    continue;
                }
                var item = (UltraExplorerBarItem)kv.Key;
                if (kv.Key == hover)
                    g.FillRectangle(SystemBrushes.GradientInactiveCaption, r);
                var look = item.Settings.AppearancesSmall.AppearanceIfSet ?? new Appearance();
                look.PaintContent(g, Rectangle.Inflate(r, -4, -2), item.Text, Font, ForeColor, Enabled, null, HAlign.Left, VAlign.Middle, false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
