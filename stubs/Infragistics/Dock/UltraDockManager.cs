// Stand-in for Infragistics UltraWinDock (commercial, not available here): docks pane controls at a side of the host form; pinned panes fill a docking area, unpinned ones show as a tab that slides the pane out on click.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>
    /// Only the right side is defined in this stub, and Side below treats every other value as the
    /// left. UltraWinDock's enum also has left, top, bottom and floating locations.
    /// </summary>
    public enum DockedLocation { DockedRight = 1 }

    /// <summary>
    /// Only the tab-group style is defined here. ChildPaneStyle is stored but never read, so an
    /// area's panes are not shown as tabs, as UltraWinDock shows them for this style.
    /// </summary>
    public enum ChildPaneStyle { TabGroup = 1 }

    public abstract class DockablePaneBase : KeyedSubObjectBase
    {
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        /// <summary>
        /// This stub keeps the id only as the pane's key and ignores the parent and floating-parent
        /// ids and indexes, which UltraWinDock uses to attach the pane to its parent.
        /// </summary>
        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid floatingParentId, int floatingParentIndex)
        {
            Key = id.ToString();
        }

        internal DockAreaPane Area { get; set; }

        public Control Control { get; set; }

        public Size FlyoutSize { get; set; }

        public Rectangle OriginalControlBounds { get; set; }

        public bool Pinned { get; set; } = true;

        public string Text { get; set; }
    }

    public class DockablePanesCollection : IEnumerable
    {
        private readonly DockAreaPane area;
        internal readonly List<DockablePaneBase> List = new List<DockablePaneBase>();

        internal DockablePanesCollection(DockAreaPane area)
        {
            this.area = area;
        }

        public int Count { get { return List.Count; } }

        public DockablePaneBase this[int index] { get { return List[index]; } }

        public void AddRange(DockablePaneBase[] panes)
        {
            foreach (var p in panes)
            {
                List.Add(p);
                p.ParentCollection = List;
                if (p is DockableControlPane cp)
                    cp.Area = area;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id)
        {
            DockedLocation = location;
            Key = id.ToString();
            Panes = new DockablePanesCollection(this);
        }

        public DockedLocation DockedLocation { get; }

        public ChildPaneStyle ChildPaneStyle { get; set; }

        public DockablePanesCollection Panes { get; }

        internal DockStyle Side
        {
            get { return DockedLocation == DockedLocation.DockedRight ? DockStyle.Right : DockStyle.Left; }
        }
    }

    public class DockAreasCollection : IEnumerable
    {
        internal readonly List<DockAreaPane> List = new List<DockAreaPane>();

        public int Count { get { return List.Count; } }

        public DockAreaPane this[int index] { get { return List[index]; } }

        public void AddRange(DockAreaPane[] areas)
        {
            foreach (var a in areas)
            {
                List.Add(a);
                a.ParentCollection = List;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        private Control hostControl;
        private bool initializing;
        private AutoHideControl flyout;
        private DockableControlPane flyoutPane;

        public UltraDockManager() { }

        public UltraDockManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public DockAreasCollection DockAreas { get; } = new DockAreasCollection();

        public bool CompressUnpinnedTabs { get; set; }

        public Control HostControl
        {
            get { return hostControl; }
            set
            {
                hostControl = value;
                if (!initializing)
                    Arrange();
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Arrange();
        }

        internal IEnumerable<DockableControlPane> ControlPanes()
        {
            foreach (var area in DockAreas.List)
            {
                foreach (var p in area.Panes.List)
                {
                    if (p is DockableControlPane cp && cp.Control != null)
                        yield return cp;
                }
            }
        }

        private T FindOwned<T>(Func<T, bool> match) where T : Control
        {
            foreach (Control c in hostControl.Controls)
            {
                if (c is T t && match(t))
                    return t;
            }
            return null;
        }

        // Puts every pane's control where its state says: in the side's docking area, or behind a tab of the unpinned tab area.
        private void Arrange()
        {
            if (hostControl == null)
                return;
            foreach (var pane in ControlPanes())
            {
                var side = pane.Area.Side;
                var window = pane.Control.Parent as DockableWindow ?? new DockableWindow { Owner = this };
                window.Pane = pane;
                if (pane.Control.Parent != window)
                    window.Controls.Add(pane.Control);
                pane.Control.Dock = DockStyle.Fill;
                if (pane.Pinned)
                {
                    var area = FindOwned<WindowDockingArea>(a => a.Owner == this && a.Dock == side);
                    if (area == null)
                    {
                        area = new WindowDockingArea { Owner = this, Dock = side };
                        hostControl.Controls.Add(area);
                    }
                    area.Width = pane.Area.Size.Width > 0 ? pane.Area.Size.Width : Math.Max(100, pane.OriginalControlBounds.Width);
                    area.Controls.Add(window);
                    window.Dock = DockStyle.Fill;
                }
                else
                {
                    var tabs = FindOwned<UnpinnedTabArea>(a => a.Owner == this && a.Dock == side);
                    if (tabs == null)
                    {
                        tabs = new UnpinnedTabArea { Owner = this, Dock = side };
                        hostControl.Controls.Add(tabs);
                    }
                    tabs.Width = 21;
                    tabs.Invalidate();
                    flyout = FindOwned<AutoHideControl>(a => a.Owner == this);
                    if (flyout == null)
                    {
                        flyout = new AutoHideControl { Owner = this };
                        hostControl.Controls.Add(flyout);
                    }
                    if (window.Parent != flyout)
                        flyout.Controls.Add(window);
                    window.Dock = DockStyle.Fill;
                    flyout.Visible = false;
                }
            }
            foreach (Control c in hostControl.Controls)
            {
                if (c is WindowDockingArea wa && wa.Owner == this)
                    wa.Visible = wa.Controls.Count > 0;
            }
        }

        internal void ToggleFlyout(DockableControlPane pane, UnpinnedTabArea tabs)
        {
            if (flyout == null)
                return;
            if (flyout.Visible && flyoutPane == pane)
            {
                HideFlyout();
                return;
            }
            flyoutPane = pane;
            foreach (Control c in flyout.Controls)
                c.Visible = c is DockableWindow w && w.Pane == pane;
            int width = pane.FlyoutSize.Width > 0 ? pane.FlyoutSize.Width : Math.Max(150, pane.OriginalControlBounds.Width);
            var r = tabs.Bounds;
            flyout.Bounds = tabs.Dock == DockStyle.Right
                ? new Rectangle(r.Left - width, r.Top, width, r.Height)
                : new Rectangle(r.Right, r.Top, width, r.Height);
            flyout.Visible = true;
            flyout.BringToFront();
            flyout.Focus();
        }

        internal void HideFlyout()
        {
            if (flyout != null)
                flyout.Visible = false;
            flyoutPane = null;
        }
    }

    // The strip along a side of the host that shows one tab per unpinned pane docked there.
    public class UnpinnedTabArea : Control
    {
        public UnpinnedTabArea()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public UltraDockManager Owner { get; set; }

        private List<KeyValuePair<DockableControlPane, Rectangle>> Tabs()
        {
            var result = new List<KeyValuePair<DockableControlPane, Rectangle>>();
            if (Owner == null)
                return result;
            int y = 4;
            foreach (var pane in Owner.ControlPanes())
            {
                if (pane.Pinned || pane.Area.Side != Dock)
                    continue;
                int len = TextRenderer.MeasureText(pane.Text ?? string.Empty, Font).Width + 16;
                result.Add(new KeyValuePair<DockableControlPane, Rectangle>(pane, new Rectangle(1, y, Width - 2, len)));
                y += len + 4;
            }
            return result;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var kv in Tabs())
            {
                if (kv.Value.Contains(e.Location))
                    Owner.ToggleFlyout(kv.Key, this);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            foreach (var kv in Tabs())
            {
                var r = kv.Value;
                g.FillRectangle(SystemBrushes.ControlLight, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                var state = g.Save();
                g.TranslateTransform(r.Right - 3, r.Top + 8);
                g.RotateTransform(90);
                using (var b = new SolidBrush(ForeColor))
                    g.DrawString(kv.Key.Text ?? string.Empty, Font, b, 0, 0);
                g.Restore(state);
            }
        }
    }

    // The slide-out panel that shows an unpinned pane; it hides again when the focus leaves it.
    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Owner?.HideFlyout();
        }
    }

    // A pane's window: a caption bar above the pane's control.
    public class DockableWindow : Control
    {
        private const int CaptionHeight = 18;

        public DockableWindow()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(0, CaptionHeight, Width, Math.Max(0, Height - CaptionHeight)); }
        }

        public UltraDockManager Owner { get; set; }

        internal DockableControlPane Pane { get; set; }

        /// <summary>
        /// The caption here shows only the pane's text. UltraWinDock's caption also carries pin and
        /// close buttons, and without them nothing in this stub lets the user pin or unpin a pane.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, r);
            TextRenderer.DrawText(e.Graphics, Pane?.Text ?? string.Empty, Font, Rectangle.Inflate(r, -4, 0), SystemColors.ActiveCaptionText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }

    // The area at a side of the host that holds the pinned panes docked there.
    public class WindowDockingArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }
}
