// Stand-in for Infragistics UltraTilePanel / UltraTile (commercial, not available here): a panel that lays its visible tiles out in a grid; a tile's header button enlarges it (the others shrink beside it) and raises StateChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum TileOrientation { Vertical = 1 }

    public enum LargeTilePosition { Left = 1 }

    public delegate void TileStateChangedEventHandler(object sender, TileStateChangedEventArgs e);

    /// <summary>
    /// Carries no properties in this stub, while the library's event arguments identify the tile
    /// whose state changed, so handlers here can only find the tile through the sender.
    /// </summary>
    public class TileStateChangedEventArgs : EventArgs
    {
    }

    public class TileSettings
    {
        private readonly UltraTilePanel owner;
        private DefaultableBoolean showCloseButton, showStateChangeButton, showTileShadow;

        internal TileSettings(UltraTilePanel owner)
        {
            this.owner = owner;
        }

        public DefaultableBoolean ShowCloseButton
        {
            get { return showCloseButton; }
            set { showCloseButton = value; owner.RefreshTiles(); }
        }

        public DefaultableBoolean ShowStateChangeButton
        {
            get { return showStateChangeButton; }
            set { showStateChangeButton = value; owner.RefreshTiles(); }
        }

        public DefaultableBoolean ShowTileShadow
        {
            get { return showTileShadow; }
            set { showTileShadow = value; owner.RefreshTiles(); }
        }
    }

    public class TilesCollection : IEnumerable
    {
        private readonly UltraTilePanel owner;
        internal readonly List<UltraTile> List = new List<UltraTile>();

        internal TilesCollection(UltraTilePanel owner)
        {
            this.owner = owner;
        }

        public int Count { get { return List.Count; } }

        public UltraTile this[int index] { get { return List[index]; } }

        // Tiles are found by their control Name.
        public UltraTile this[string key]
        {
            get
            {
                var tile = List.Find(t => string.Equals(t.Name, key, StringComparison.OrdinalIgnoreCase));
                if (tile == null)
                    throw new ArgumentException("Key not found: " + key, nameof(key));
                return tile;
            }
        }

        public void Add(UltraTile tile)
        {
            AddRange(new[] { tile });
        }

        public void AddRange(UltraTile[] tiles)
        {
            foreach (var tile in tiles)
            {
                if (List.Contains(tile))
                    continue;
                List.Add(tile);
                tile.Panel = owner;
                owner.Controls.Add(tile);
            }
            owner.PerformLayout();
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }

    public class UltraTilePanel : Control, ISupportInitialize
    {
        private const int Spacing = 4;
        private Size normalModeDimensions;
        private int maximumColumns;
        private Appearance appearance;

        public UltraTilePanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            Tiles = new TilesCollection(this);
            TileSettings = new TileSettings(this);
        }

        public TilesCollection Tiles { get; }

        public TileSettings TileSettings { get; }

        public Size NormalModeDimensions
        {
            get { return normalModeDimensions; }
            set { normalModeDimensions = value; PerformLayout(); }
        }

        public int MaximumColumns
        {
            get { return maximumColumns; }
            set { maximumColumns = value; PerformLayout(); }
        }

        public TileOrientation LargeTileOrientation { get; set; }

        public LargeTilePosition LargeTilePosition { get; set; }

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; Invalidate(); }
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout(true);
        }

        internal void RefreshTiles()
        {
            foreach (var tile in Tiles.List)
                tile.Invalidate();
        }

        // Enlarges tile (or returns every tile to normal when it is already large).
        internal void ToggleLarge(UltraTile tile)
        {
            bool makeLarge = !tile.IsLarge;
            foreach (var t in Tiles.List)
            {
                bool large = makeLarge && t == tile;
                if (t.IsLarge != large)
                {
                    t.IsLarge = large;
                    t.RaiseStateChanged();
                }
            }
            PerformLayout();
        }

        internal void TileVisibilityChanged(UltraTile tile)
        {
            if (!tile.Shown && tile.IsLarge)
            {
                tile.IsLarge = false;
                tile.RaiseStateChanged();
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var visible = Tiles.List.FindAll(t => t.Shown);
            visible.Sort((a, b) =>
            {
                int c = a.PositionInNormalMode.Y.CompareTo(b.PositionInNormalMode.Y);
                if (c == 0)
                    c = a.PositionInNormalMode.X.CompareTo(b.PositionInNormalMode.X);
                return c != 0 ? c : Tiles.List.IndexOf(a).CompareTo(Tiles.List.IndexOf(b));
            });
            if (visible.Count == 0)
                return;
            Rectangle area = Rectangle.Inflate(ClientRectangle, -Spacing, -Spacing);
            var large = visible.Find(t => t.IsLarge);
            if (large != null)
            {
                visible.Remove(large);
                if (visible.Count == 0)
                {
                    large.Bounds = area;
                    return;
                }
                // Only Left is told apart in this stub: any other value puts the large tile across
                // the top with the rest in one row beneath it, whereas the library can also place
                // the large tile at the right or the bottom.
                if (LargeTilePosition == LargeTilePosition.Left)
                {
                    int w = area.Width * 3 / 4;
                    large.Bounds = new Rectangle(area.X, area.Y, w - Spacing, area.Height);
                    Flow(visible, new Rectangle(area.X + w, area.Y, area.Width - w, area.Height), 1);
                }
                else
                {
                    int h = area.Height * 3 / 4;
                    large.Bounds = new Rectangle(area.X, area.Y, area.Width, h - Spacing);
                    Flow(visible, new Rectangle(area.X, area.Y + h, area.Width, area.Height - h), visible.Count);
                }
                return;
            }
            int cols = normalModeDimensions.Width > 0 ? normalModeDimensions.Width : (int)Math.Ceiling(Math.Sqrt(visible.Count));
            if (maximumColumns > 0)
                cols = Math.Min(cols, maximumColumns);
            Flow(visible, area, Math.Max(1, Math.Min(cols, visible.Count)));
        }

        private static void Flow(List<UltraTile> tiles, Rectangle area, int cols)
        {
            int rows = (tiles.Count + cols - 1) / cols;
            int w = area.Width / cols, h = area.Height / rows;
            for (int i = 0; i < tiles.Count; i++)
                tiles[i].Bounds = new Rectangle(area.X + (i % cols) * w, area.Y + (i / cols) * h, Math.Max(0, w - Spacing), Math.Max(0, h - Spacing));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            appearance?.PaintBackground(e.Graphics, ClientRectangle, Enabled);
        }
    }

    // One tile: a caption bar with state/close buttons above the hosted Control.
    public class UltraTile : Control
    {
        private const int HeaderHeight = 18;
        private Control control;
        private Point positionInNormalMode;

        public UltraTile()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        internal UltraTilePanel Panel { get; set; }

        internal bool IsLarge { get; set; }

        public string Caption
        {
            get { return Text; }
            set { Text = value; Invalidate(); }
        }

        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                if (value != null && value.Parent != this)
                    Controls.Add(value);
                PerformLayout();
            }
        }

        public Point PositionInNormalMode
        {
            get { return positionInNormalMode; }
            set { positionInNormalMode = value; Panel?.PerformLayout(); }
        }

        public event TileStateChangedEventHandler StateChanged;

        internal void RaiseStateChanged()
        {
            Invalidate();
            StateChanged?.Invoke(this, new TileStateChangedEventArgs());
        }

        // The tile's own Visible setting (Visible also reads false while the form is hidden).
        internal bool Shown { get; private set; } = true;

        protected override void SetVisibleCore(bool value)
        {
            bool changed = Shown != value;
            Shown = value;
            base.SetVisibleCore(value);
            if (changed)
                Panel?.TileVisibilityChanged(this);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (control != null)
                control.Bounds = new Rectangle(1, HeaderHeight, Math.Max(0, Width - 2), Math.Max(0, Height - HeaderHeight - 1));
        }

        private bool ShowClose { get { return Panel != null && Panel.TileSettings.ShowCloseButton == DefaultableBoolean.True; } }

        private bool ShowState { get { return Panel == null || Panel.TileSettings.ShowStateChangeButton != DefaultableBoolean.False; } }

        private Rectangle CloseButton { get { return new Rectangle(Width - HeaderHeight, 1, HeaderHeight - 2, HeaderHeight - 2); } }

        private Rectangle StateButton { get { return new Rectangle(Width - (ShowClose ? 2 : 1) * HeaderHeight, 1, HeaderHeight - 2, HeaderHeight - 2); } }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (ShowClose && CloseButton.Contains(e.Location))
                Visible = false;
            else if (ShowState && Panel != null && StateButton.Contains(e.Location))
                Panel.ToggleLarge(this);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (ShowState && Panel != null && e.Y < HeaderHeight)
                Panel.ToggleLarge(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var header = new Rectangle(0, 0, Width, HeaderHeight);
            g.FillRectangle(SystemBrushes.ActiveCaption, header);
            TextRenderer.DrawText(g, Caption, Font, new Rectangle(4, 0, Width - 2 * HeaderHeight - 4, HeaderHeight), SystemColors.ActiveCaptionText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            if (ShowState)
            {
                var r = Rectangle.Inflate(StateButton, -4, -4);
                g.DrawRectangle(SystemPens.ActiveCaptionText, r);
                if (!IsLarge)
                    g.DrawLine(SystemPens.ActiveCaptionText, r.X, r.Y + 1, r.Right, r.Y + 1);
            }
            if (ShowClose)
            {
                var r = Rectangle.Inflate(CloseButton, -4, -4);
                g.DrawLine(SystemPens.ActiveCaptionText, r.Left, r.Top, r.Right, r.Bottom);
                g.DrawLine(SystemPens.ActiveCaptionText, r.Left, r.Bottom, r.Right, r.Top);
            }
            // The tile shadow is only a one-pixel dark border in this stub, where the library
            // draws a shadow around the tile.
            if (Panel == null || Panel.TileSettings.ShowTileShadow != DefaultableBoolean.False)
                ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }
}
