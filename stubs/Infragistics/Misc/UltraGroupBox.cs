// Stand-in for Infragistics.Win.Misc.UltraGroupBox, UltraExpandableGroupBox / UltraExpandableGroupBoxPanel, UltraPanel and UltraSplitter (commercial, not available here): containers built on Windows Forms GroupBox, Panel and Splitter.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                    Appearance = new Appearance();
                return appearance;
            }
            set
            {
                if (appearance != null)
                    appearance.SubObjectPropChanged -= AppearanceChanged;
                appearance = value;
                if (appearance != null)
                    appearance.SubObjectPropChanged += AppearanceChanged;
                AppearanceChanged(this, EventArgs.Empty);
            }
        }

        private void AppearanceChanged(object sender, EventArgs e)
        {
            Color back = appearance?.EffectiveBackColor(true) ?? Color.Empty;
            if (!back.IsEmpty && back.A == 255)
                BackColor = back;
            if (appearance != null && !appearance.ForeColor.IsEmpty)
                ForeColor = appearance.ForeColor;
            Font f = appearance?.ResolveFont(Font);
            if (f != null)
                Font = f;
            Invalidate();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraExpandableGroupBoxPanel : Panel
    {
    }

    public class UltraExpandableGroupBox : Control, ISupportInitialize
    {
        /// <summary>
        /// The header has this fixed height in this stub, unlike the library, which sizes the
        /// header from its font and appearance.
        /// </summary>
        private const int HeaderHeight = 17;
        private bool expanded = true;
        private Size expandedSize;
        private Bitmap indicatorCollapsed, indicatorExpanded;
        private Appearance headerCollapsedAppearance;

        public UltraExpandableGroupBox()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
        }

        /// <summary>
        /// Only this event, raised before the change, exists in this stub; the library also raises
        /// ExpandedStateChanged after the state has changed.
        /// </summary>
        public event CancelEventHandler ExpandedStateChanging;

        public Size ExpandedSize
        {
            get { return expandedSize.IsEmpty ? Size : expandedSize; }
            set { expandedSize = value; if (expanded) Size = value; }
        }

        public Bitmap ExpansionIndicatorCollapsed { get { return indicatorCollapsed; } set { indicatorCollapsed = value; Invalidate(); } }
        public Bitmap ExpansionIndicatorExpanded { get { return indicatorExpanded; } set { indicatorExpanded = value; Invalidate(); } }

        public Appearance HeaderCollapsedAppearance
        {
            get { return headerCollapsedAppearance ?? (headerCollapsedAppearance = new Appearance()); }
            set { headerCollapsedAppearance = value; Invalidate(); }
        }

        // Setting it raises ExpandedStateChanging (before the change; Cancel keeps the state).
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (value == expanded)
                    return;
                var args = new CancelEventArgs();
                ExpandedStateChanging?.Invoke(this, args);
                if (args.Cancel)
                    return;
                if (!value)
                    expandedSize = Size;
                expanded = value;
                foreach (Control c in Controls)
                    c.Visible = value;
                Size = value ? ExpandedSize : new Size(Width, HeaderHeight + 2);
                Invalidate();
            }
        }

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(3, HeaderHeight, Math.Max(0, Width - 6), Math.Max(0, Height - HeaderHeight - 3)); }
        }

        private Rectangle HeaderRect { get { return new Rectangle(0, 0, Width, HeaderHeight); } }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && HeaderRect.Contains(e.Location))
                Expanded = !Expanded;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (BackColor.A == 255)
                g.Clear(BackColor);
            Rectangle hr = HeaderRect;
            Appearance ha = !expanded ? headerCollapsedAppearance : null;
            if (ha == null || !ha.PaintBackground(g, hr, Enabled))
                using (var b = new SolidBrush(SystemColors.ControlLight))
                    g.FillRectangle(b, hr);
            Bitmap ind = expanded ? indicatorExpanded : indicatorCollapsed;
            int x = 3;
            if (ind != null)
            {
                int s = Math.Min(HeaderHeight - 2, ind.Height);
                g.DrawImage(ind, new Rectangle(x, (HeaderHeight - s) / 2, s, s));
                x += s + 3;
            }
            else
            {
                int cy = HeaderHeight / 2;
                g.DrawRectangle(Pens.Gray, x, cy - 4, 8, 8);
                g.DrawLine(Pens.Black, x + 2, cy, x + 6, cy);
                if (!expanded)
                    g.DrawLine(Pens.Black, x + 4, cy - 2, x + 4, cy + 2);
                x += 12;
            }
            var text = new Rectangle(x, 0, Math.Max(0, Width - x), HeaderHeight);
            (ha ?? new Appearance()).PaintContent(g, text, Text, Font, ForeColor, Enabled, null, HAlign.Left, VAlign.Middle, false);
            ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            base.OnPaint(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraPanel : Control, ISupportInitialize
    {
        private readonly Panel clientArea = new Panel { Dock = DockStyle.Fill };
        private Appearance appearance;

        public UltraPanel()
        {
            SetStyle(ControlStyles.Selectable, false);
            Controls.Add(clientArea);
        }

        public Control ClientArea { get { return clientArea; } }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                    Appearance = new Appearance();
                return appearance;
            }
            set
            {
                if (appearance != null)
                    appearance.SubObjectPropChanged -= AppearanceChanged;
                appearance = value;
                if (appearance != null)
                    appearance.SubObjectPropChanged += AppearanceChanged;
                AppearanceChanged(this, EventArgs.Empty);
            }
        }

        private void AppearanceChanged(object sender, EventArgs e)
        {
            Color back = appearance?.EffectiveBackColor(true) ?? Color.Empty;
            clientArea.BackColor = back.IsEmpty ? Color.Empty : back;
            if (appearance != null && !appearance.ForeColor.IsEmpty)
                clientArea.ForeColor = appearance.ForeColor;
            if (appearance?.Image is Image img)
            {
                clientArea.BackgroundImage = img;
                clientArea.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraSplitter : Splitter
    {
        public int RestoreExtent { get; set; }
    }
}
