// Stand-in for Infragistics UltraWinTabControl (commercial, not available here): tab control and tab strip drawn on a plain Control; tabs switch pages, selection raises SelectedTabChanging (cancellable) and SelectedTabChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabLayoutStyle { SingleRowFixed = 1, SingleRowWithScrolling, SingleRowJustified, SingleRowSizeToFit }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlEventId { SelectedTabChanging, SelectedTabChanged, BeforeSelectedTabChange, AfterSelectedTabChange }

    public enum UltraTabControlStyle { Wizard = 1, Flat }

    public enum ViewStyle { Office2010 = 1 }

    public enum UltraTabControlAction { SelectFirstTab }

    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);

    public class SelectedTabChangingEventArgs : CancelEventArgs
    {
        public SelectedTabChangingEventArgs(UltraTab tab)
        {
            Tab = tab;
        }

        public UltraTab Tab { get; }
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab, UltraTab previousSelectedTab)
        {
            Tab = tab;
            PreviousSelectedTab = previousSelectedTab;
        }

        public UltraTab Tab { get; }

        public UltraTab PreviousSelectedTab { get; }
    }

    public class ActiveTabChangedEventArgs : EventArgs
    {
        public ActiveTabChangedEventArgs(UltraTab tab)
        {
            Tab = tab;
        }

        public UltraTab Tab { get; }
    }

    public class UltraTabControlEventManager
    {
        private readonly HashSet<UltraTabControlEventId> disabled = new HashSet<UltraTabControlEventId>();

        public bool AllEventsEnabled { get; set; } = true;

        public void SetEnabled(UltraTabControlEventId id, bool enabled)
        {
            if (enabled)
                disabled.Remove(id);
            else
                disabled.Add(id);
        }

        public bool IsEnabled(UltraTabControlEventId id)
        {
            return AllEventsEnabled && !disabled.Contains(id);
        }
    }

    public class UltraTab : KeyedSubObjectBase
    {
        private string text;
        private string toolTipText;
        private bool visible = true;
        private Appearance appearance, activeAppearance, selectedAppearance;
        private UltraTabPageControl tabPage;

        public UltraTab() { }

        internal UltraTab(string key, string text) : base(key)
        {
            this.text = text;
        }

        internal UltraTabControlBase Owner { get; set; }

        // The bound list item a data-bound strip made this tab from.
        internal object ListObject { get; set; }

        public string Text
        {
            get { return text ?? string.Empty; }
            set { text = value; Owner?.TabsChanged(); }
        }

        public string ToolTipText
        {
            get { return toolTipText ?? string.Empty; }
            set { toolTipText = value; }
        }

        public Appearance Appearance
        {
            get { return Get(ref appearance); }
            set { Set(ref appearance, value); }
        }

        public Appearance ActiveAppearance
        {
            get { return Get(ref activeAppearance); }
            set { Set(ref activeAppearance, value); }
        }

        public Appearance SelectedAppearance
        {
            get { return Get(ref selectedAppearance); }
            set { Set(ref selectedAppearance, value); }
        }

        internal Appearance AppearanceIfSet { get { return appearance; } }
        internal Appearance SelectedAppearanceIfSet { get { return selectedAppearance ?? activeAppearance; } }

        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set
            {
                tabPage = value;
                if (value != null)
                    value.Tab = this;
                Owner?.TabsChanged();
            }
        }

        public bool Selected
        {
            get { return Owner != null && Owner.SelectedTab == this; }
            set
            {
                if (Owner == null)
                    return;
                if (value)
                    Owner.SelectedTab = this;
                else if (Owner.SelectedTab == this)
                    Owner.SelectedTab = null;
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                    return;
                visible = value;
                Owner?.TabVisibilityChanged(this);
            }
        }

        private Appearance Get(ref Appearance field)
        {
            if (field == null)
                Set(ref field, new Appearance());
            return field;
        }

        private void Set(ref Appearance field, Appearance value)
        {
            if (field != null)
                field.SubObjectPropChanged -= OnAppearanceChanged;
            field = value;
            if (field != null)
                field.SubObjectPropChanged += OnAppearanceChanged;
            Owner?.Invalidate();
        }

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            Owner?.Invalidate();
        }

        public override string ToString()
        {
            return Text;
        }
    }

    public class UltraTabsCollection : IEnumerable
    {
        private readonly UltraTabControlBase owner;
        private readonly List<UltraTab> list = new List<UltraTab>();

        internal UltraTabsCollection(UltraTabControlBase owner)
        {
            this.owner = owner;
        }

        internal List<UltraTab> List { get { return list; } }

        public int Count { get { return list.Count; } }

        public UltraTab this[int index] { get { return list[index]; } }

        // Keys are compared without regard to case, as in the original control.
        public UltraTab this[string key]
        {
            get
            {
                var tab = list.Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));
                if (tab == null)
                    throw new ArgumentException("Key not found: " + key, nameof(key));
                return tab;
            }
        }

        public UltraTab Add(string key, string text)
        {
            var tab = new UltraTab(key, text);
            owner.PrepareNewTab(tab);
            AddRange(new[] { tab });
            return tab;
        }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (var tab in tabs)
            {
                list.Add(tab);
                tab.Owner = owner;
                tab.ParentCollection = list;
            }
            owner.TabsChanged();
        }

        public void RemoveAt(int index)
        {
            var tab = list[index];
            list.RemoveAt(index);
            owner.TabRemoved(tab);
        }

        public void Clear()
        {
            var old = list.ToArray();
            list.Clear();
            foreach (var tab in old)
                owner.TabRemoved(tab);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    // The controls shown on every tab (moved into the selected page of a tab control).
    public class SharedControlsCollection : IEnumerable
    {
        private readonly UltraTabControlBase owner;
        internal readonly List<Control> List = new List<Control>();

        internal SharedControlsCollection(UltraTabControlBase owner)
        {
            this.owner = owner;
        }

        public int Count { get { return List.Count; } }

        public void AddRange(Control[] controls)
        {
            foreach (var c in controls)
            {
                if (!List.Contains(c))
                    List.Add(c);
            }
            owner.PlaceSharedControls();
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }

    public class UltraTabPageControl : Control
    {
        public UltraTabPageControl()
        {
            Visible = false;
        }

        internal UltraTab Tab { get; set; }

        // Made by Tabs.Add (not by the designer), so it goes away with its tab.
        internal bool AutoCreated { get; set; }
    }

    public class UltraTabSharedControlsPage : Control
    {
    }

    public abstract class UltraTabControlBase : Control, ISupportInitialize
    {
        private UltraTab selectedTab;
        private UltraTabSharedControlsPage sharedControlsPage;
        private Appearance appearance, selectedTabAppearance;
        private readonly ToolTip toolTip = new ToolTip();
        private UltraTab hoverTab;
        private bool initializing;
        private Size tabSize;
        private TabLayoutStyle tabLayoutStyle;

        protected UltraTabControlBase()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Tabs = new UltraTabsCollection(this);
            SharedControls = new SharedControlsCollection(this);
            EventManager = new UltraTabControlEventManager();
        }

        public UltraTabsCollection Tabs { get; }

        public SharedControlsCollection SharedControls { get; }

        public UltraTabControlEventManager EventManager { get; }

        /// <summary>
        /// UseFlatMode and UseOsThemes are stored but never read by the painting below, so they
        /// change nothing on screen in this stub. In Infragistics they switch the tabs to flat or
        /// operating-system themed drawing.
        /// </summary>
        public DefaultableBoolean UseFlatMode { get; set; }

        public DefaultableBoolean UseOsThemes { get; set; }

        public Size TabSize
        {
            get { return tabSize; }
            set { tabSize = value; PerformLayout(); Invalidate(); }
        }

        public TabLayoutStyle TabLayoutStyle
        {
            get { return tabLayoutStyle; }
            set { tabLayoutStyle = value; Invalidate(); }
        }

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; Invalidate(); }
        }

        public Appearance SelectedTabAppearance
        {
            get { return selectedTabAppearance ?? (selectedTabAppearance = new Appearance()); }
            set { selectedTabAppearance = value; Invalidate(); }
        }

        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return sharedControlsPage; }
            set
            {
                sharedControlsPage = value;
                if (value != null && !Controls.Contains(value))
                    Controls.Add(value);
                PerformLayout();
            }
        }

        public event SelectedTabChangingEventHandler SelectedTabChanging;

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public event ActiveTabChangedEventHandler ActiveTabChanged;

        public UltraTab SelectedTab
        {
            get { return selectedTab; }
            set { SelectTab(value, true); }
        }

        /// <summary>
        /// Here ActiveTab is the same field as SelectedTab, and setting it selects the tab and
        /// raises the selection events. Infragistics keeps the active (focused) tab apart from the
        /// selected one.
        /// </summary>
        public UltraTab ActiveTab
        {
            get { return selectedTab; }
            set { SelectTab(value, true); }
        }

        public void PerformAction(UltraTabControlAction action)
        {
            if (action == UltraTabControlAction.SelectFirstTab)
            {
                var first = FirstVisible(0);
                if (first != null)
                    SelectedTab = first;
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            TabsChanged(false);
            firstTabUnreported = selectedTab != null;
        }

        // The tab selected at EndInit is reported once the control is created, after the form's constructor.
        private bool firstTabUnreported;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (firstTabUnreported && EventManager.IsEnabled(UltraTabControlEventId.SelectedTabChanged) && EventManager.IsEnabled(UltraTabControlEventId.AfterSelectedTabChange))
                OnSelectedTabChanged(new SelectedTabChangedEventArgs(selectedTab, null));
            firstTabUnreported = false;
        }

        internal virtual void PrepareNewTab(UltraTab tab)
        {
        }

        // Returns false when a SelectedTabChanging handler cancelled the change.
        internal bool SelectTab(UltraTab tab, bool raiseEvents)
        {
            if (tab == selectedTab)
                return true;
            if (tab != null && (tab.Owner != this || !Tabs.List.Contains(tab)))
                throw new ArgumentException("The tab does not belong to this control.");
            if (raiseEvents && tab != null && EventManager.IsEnabled(UltraTabControlEventId.SelectedTabChanging) && EventManager.IsEnabled(UltraTabControlEventId.BeforeSelectedTabChange))
            {
                var e = new SelectedTabChangingEventArgs(tab);
                OnSelectedTabChanging(e);
                if (e.Cancel)
                    return false;
            }
            var previous = selectedTab;
            selectedTab = tab;
            firstTabUnreported &= !raiseEvents;
            ShowSelectedPage();
            Invalidate();
            if (raiseEvents && EventManager.IsEnabled(UltraTabControlEventId.SelectedTabChanged) && EventManager.IsEnabled(UltraTabControlEventId.AfterSelectedTabChange))
                OnSelectedTabChanged(new SelectedTabChangedEventArgs(tab, previous));
            if (raiseEvents)
                ActiveTabChanged?.Invoke(this, new ActiveTabChangedEventArgs(tab));
            return true;
        }

        protected virtual void OnSelectedTabChanging(SelectedTabChangingEventArgs e)
        {
            SelectedTabChanging?.Invoke(this, e);
        }

        protected virtual void OnSelectedTabChanged(SelectedTabChangedEventArgs e)
        {
            SelectedTabChanged?.Invoke(this, e);
        }

        private UltraTab FirstVisible(int from)
        {
            for (int i = from; i < Tabs.Count; i++)
            {
                if (Tabs[i].Visible)
                    return Tabs[i];
            }
            for (int i = Math.Min(from, Tabs.Count) - 1; i >= 0; i--)
            {
                if (Tabs[i].Visible)
                    return Tabs[i];
            }
            return null;
        }

        internal void TabsChanged(bool raiseEvents = true)
        {
            if (!initializing && (selectedTab == null || !selectedTab.Visible))
            {
                var first = FirstVisible(selectedTab == null ? 0 : selectedTab.Index);
                if (first != null)
                    SelectTab(first, raiseEvents);
            }
            ShowSelectedPage();
            PerformLayout();
            Invalidate();
        }

        internal void TabVisibilityChanged(UltraTab tab)
        {
            if (tab == selectedTab && !tab.Visible)
            {
                var next = FirstVisible(Tabs.List.IndexOf(tab));
                if (next == null || !SelectTab(next, true))
                    SelectTab(null, true);
            }
            TabsChanged();
        }

        internal virtual void TabRemoved(UltraTab tab)
        {
            tab.Owner = null;
            if (tab == selectedTab)
            {
                selectedTab = null;
                if (Tabs.Count > 0)
                    TabsChanged();
                else
                    ShowSelectedPage();
            }
            Invalidate();
        }

        internal virtual void PlaceSharedControls()
        {
        }

        internal virtual void ShowSelectedPage()
        {
        }

        internal virtual bool ShowsHeader { get { return true; } }

        internal int HeaderHeight
        {
            get { return ShowsHeader ? (tabSize.Height > 0 ? tabSize.Height : Font.Height + 10) : 0; }
        }

        internal Rectangle PageBounds
        {
            get
            {
                int h = HeaderHeight;
                return new Rectangle(0, h, Width, Math.Max(0, Height - h));
            }
        }

        private List<KeyValuePair<UltraTab, Rectangle>> TabRects()
        {
            var result = new List<KeyValuePair<UltraTab, Rectangle>>();
            if (!ShowsHeader)
                return result;
            var visible = Tabs.List.FindAll(t => t.Visible);
            int h = HeaderHeight, x = 2;
            int justified = visible.Count > 0 ? (Width - 4) / visible.Count : 0;
            foreach (var tab in visible)
            {
                int w;
                // Only SingleRowJustified changes the layout in this stub: each tab gets an equal
                // share of Width - 4. Every other style lays the tabs side by side at
                // TabSize.Width, or at text width plus 16, and draws no scroll buttons even when
                // tabs run past the edge. Infragistics honours each layout style.
                if (tabLayoutStyle == TabLayoutStyle.SingleRowJustified)
                    w = justified;
                else if (tabSize.Width > 0)
                    w = tabSize.Width;
                else
                    w = TextRenderer.MeasureText(tab.Text, Font).Width + 16;
                result.Add(new KeyValuePair<UltraTab, Rectangle>(tab, new Rectangle(x, 2, w, h - 2)));
                x += w;
            }
            return result;
        }

        private UltraTab TabAt(Point p)
        {
            foreach (var kv in TabRects())
            {
                if (kv.Value.Contains(p))
                    return kv.Key;
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var tab = e.Button == MouseButtons.Left ? TabAt(e.Location) : null;
            if (tab != null)
                SelectedTab = tab;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var tab = TabAt(e.Location);
            if (tab != hoverTab)
            {
                hoverTab = tab;
                toolTip.SetToolTip(this, tab == null ? null : tab.ToolTipText);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            appearance?.PaintBackground(g, ClientRectangle, Enabled);
            if (!ShowsHeader)
                return;
            int h = HeaderHeight;
            g.DrawLine(SystemPens.ControlDark, 0, h, Width, h);
            foreach (var kv in TabRects())
            {
                var tab = kv.Key;
                var r = kv.Value;
                bool sel = tab == selectedTab;
                if (sel)
                    r = new Rectangle(r.X, r.Y - 2, r.Width, r.Height + 3);
                using (var b = new SolidBrush(sel ? SystemColors.Window : SystemColors.Control))
                    g.FillRectangle(b, r);
                tab.AppearanceIfSet?.PaintBackground(g, r, Enabled);
                if (sel)
                {
                    selectedTabAppearance?.PaintBackground(g, r, Enabled);
                    tab.SelectedAppearanceIfSet?.PaintBackground(g, r, Enabled);
                }
                g.DrawRectangle(sel ? SystemPens.ControlDarkDark : SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                Appearance look = (sel ? tab.SelectedAppearanceIfSet : null) ?? tab.AppearanceIfSet ?? new Appearance();
                look.PaintContent(g, Rectangle.Inflate(r, -3, 0), tab.Text, Font, ForeColor, Enabled, null, HAlign.Center, VAlign.Middle, false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    public class UltraTabControl : UltraTabControlBase
    {
        private UltraTabControlStyle style;

        public UltraTabControlStyle Style
        {
            get { return style; }
            // Only Wizard changes anything in this stub, by hiding the header. Flat paints the
            // same tabs as any other value, whereas Infragistics draws a flat look for it.
            set { style = value; PerformLayout(); Invalidate(); }
        }

        /// <summary>
        /// AllowTabClosing is stored but never read, so no close buttons appear and tabs cannot be
        /// closed from the strip. In Infragistics, true lets the user close tabs.
        /// </summary>
        public bool AllowTabClosing { get; set; }

        /// <summary>
        /// ShowTabListButton is stored but never read, so no drop-down list of tabs is drawn.
        /// Infragistics shows that button when the value is true.
        /// </summary>
        public DefaultableBoolean ShowTabListButton { get; set; }

        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        // The wizard style shows only the pages; the code moves between them.
        internal override bool ShowsHeader { get { return style != UltraTabControlStyle.Wizard; } }

        internal override void PrepareNewTab(UltraTab tab)
        {
            var page = new UltraTabPageControl { AutoCreated = true };
            Controls.Add(page);
            tab.TabPage = page;
        }

        internal override void TabRemoved(UltraTab tab)
        {
            if (tab.TabPage != null && Controls.Contains(tab.TabPage))
            {
                foreach (var c in SharedControls.List)
                {
                    if (c.Parent == tab.TabPage)
                        SharedControlsPage?.Controls.Add(c);
                }
                tab.TabPage.Visible = false;
                if (tab.TabPage.AutoCreated)
                    tab.TabPage.Dispose();
            }
            base.TabRemoved(tab);
        }

        internal override void PlaceSharedControls()
        {
            ShowSelectedPage();
        }

        internal override void ShowSelectedPage()
        {
            if (SharedControlsPage != null)
                SharedControlsPage.Visible = false;
            var page = SelectedTab?.TabPage;
            if (page != null)
            {
                if (page.Parent != this)
                    Controls.Add(page);
                page.Bounds = PageBounds;
                foreach (var c in SharedControls.List)
                {
                    if (c.Parent != page)
                        page.Controls.Add(c);
                }
                page.Visible = true;
            }
            foreach (UltraTab tab in Tabs)
            {
                if (tab.TabPage != null && tab.TabPage != page)
                    tab.TabPage.Visible = false;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            foreach (Control c in Controls)
            {
                if (c is UltraTabPageControl)
                    c.Bounds = PageBounds;
            }
        }
    }

    // A row of tabs (optionally built from a bound list) above one shared page that serves every tab.
    public class UltraTabStripControl : UltraTabControlBase
    {
        private object dataSource;
        private string dataMember;
        private IList boundList;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value; Bind(); }
        }

        public string TabTextMember { get; set; }

        public string TabKeyMember { get; set; }

        public string ToolTipTextMember { get; set; }

        public string SortMember { get; set; }

        /// <summary>
        /// ScrollButtonStyle and ViewStyle are only stored in this stub. No scroll buttons are
        /// drawn, and Office2010 paints the same plain tabs as any other value, whereas
        /// Infragistics renders each style differently.
        /// </summary>
        public UIElementButtonStyle ScrollButtonStyle { get; set; }

        public ViewStyle ViewStyle { get; set; }

        internal override void ShowSelectedPage()
        {
            if (SharedControlsPage != null)
            {
                SharedControlsPage.Bounds = PageBounds;
                SharedControlsPage.Visible = true;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (SharedControlsPage != null)
                SharedControlsPage.Bounds = PageBounds;
        }

        private void Bind()
        {
            if (boundList is IBindingList old)
                old.ListChanged -= OnListChanged;
            boundList = null;
            if (dataSource != null)
            {
                try
                {
                    boundList = ListBindingHelper.GetList(dataSource, dataMember ?? string.Empty) as IList;
                }
                catch (ArgumentException)
                {
                    boundList = null;
                }
            }
            if (boundList is IBindingList bl)
                bl.ListChanged += OnListChanged;
            Rebuild();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged || e.PropertyDescriptor == null || IsBoundMember(e.PropertyDescriptor.Name))
                Rebuild();
        }

        private bool IsBoundMember(string name)
        {
            foreach (var m in new[] { TabTextMember, TabKeyMember, ToolTipTextMember, SortMember })
            {
                if (string.Equals(m, name, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        // Recreates the tabs from the bound rows; the selection stays on the same row when it is still there.
        private void Rebuild()
        {
            if (boundList == null)
                return;
            var props = ListBindingHelper.GetListItemProperties(boundList);
            Func<object, string, object> read = (item, member) =>
            {
                if (string.IsNullOrEmpty(member))
                    return null;
                var pd = props.Find(member, true);
                return pd == null ? null : pd.GetValue(item);
            };
            var items = new List<object>();
            foreach (var item in boundList)
            {
                if (item is System.Data.DataRowView drv && drv.Row.RowState == System.Data.DataRowState.Deleted)
                    continue;
                items.Add(item);
            }
            if (!string.IsNullOrEmpty(SortMember))
            {
                var keyed = items.ConvertAll(i => new KeyValuePair<object, object>(i, read(i, SortMember)));
                var comparer = Comparer<object>.Create((a, b) =>
                {
                    if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
                    if (b == null || b is DBNull) return 1;
                    return Comparer.Default.Compare(a, b);
                });
                var sorted = new List<KeyValuePair<object, object>>(keyed);
                sorted.Sort((x, y) =>
                {
                    int c = comparer.Compare(x.Value, y.Value);
                    return c != 0 ? c : keyed.IndexOf(x).CompareTo(keyed.IndexOf(y));
                });
                items = sorted.ConvertAll(kv => kv.Key);
            }
            object selectedItem = SelectedTab?.ListObject;
            var tabs = new List<UltraTab>();
            foreach (var item in items)
            {
                var text = Convert.ToString(read(item, TabTextMember)) ?? string.Empty;
                var keyValue = read(item, TabKeyMember);
                var tab = new UltraTab(keyValue == null || keyValue is DBNull ? text : Convert.ToString(keyValue), text)
                {
                    ListObject = item,
                    ToolTipText = Convert.ToString(read(item, ToolTipTextMember))
                };
                tabs.Add(tab);
            }
            var keep = tabs.Find(t => selectedItem != null && SameItem(t.ListObject, selectedItem));
            Tabs.List.Clear();
            foreach (var tab in tabs)
            {
                Tabs.List.Add(tab);
                tab.Owner = this;
                tab.ParentCollection = Tabs.List;
            }
            if (keep != null)
                SelectTab(keep, false);
            else
                SelectTab(null, false);
            TabsChanged();
        }

        private static bool SameItem(object a, object b)
        {
            if (a is System.Data.DataRowView da && b is System.Data.DataRowView db)
                return da.Row == db.Row;
            return Equals(a, b);
        }
    }
}
