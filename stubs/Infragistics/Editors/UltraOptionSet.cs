// Stand-in for Infragistics.Win.UltraWinEditors.UltraOptionSet (commercial, not available here): a set of radio items (ValueListItems) whose Value is the checked item's DataValue.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraOptionSet : UltraEditorBase
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private int checkedIndex = -1;
        private int pendingIndex = -1;
        private UIElementBorderStyle? borderStyle;
        private Point itemOrigin;
        private int itemSpacingHorizontal, itemSpacingVertical;
        private Appearance itemAppearance;
        private readonly List<Rectangle> itemRects = new List<Rectangle>();

        public UltraOptionSet()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Empty;
            TabStop = true;
            items.Changed += (s, e) =>
            {
                if (pendingIndex >= 0 && pendingIndex < items.Count)
                {
                    int i = pendingIndex;
                    pendingIndex = -1;
                    CheckedIndex = i;
                }
                else if (checkedIndex >= items.Count)
                    CheckedIndex = -1;
                Invalidate();
            };
        }

        public event EventHandler ValueChanged;

        public ValueListItemsCollection Items { get { return items; } }
        public UIElementBorderStyle BorderStyle
        {
            get { return borderStyle ?? UIElementBorderStyle.Solid; }
            set { borderStyle = value; Invalidate(); }
        }
        /// <summary>
        /// UseFlatMode and GlyphInfo are only stored; the radio glyphs always come from
        /// RadioButtonRenderer, whereas Infragistics draws them according to these settings.
        /// </summary>
        public DefaultableBoolean UseFlatMode { get; set; }
        public GlyphInfoBase GlyphInfo { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public Point ItemOrigin { get { return itemOrigin; } set { itemOrigin = value; Invalidate(); } }
        public int ItemSpacingHorizontal { get { return itemSpacingHorizontal; } set { itemSpacingHorizontal = value; Invalidate(); } }
        public int ItemSpacingVertical { get { return itemSpacingVertical; } set { itemSpacingVertical = value; Invalidate(); } }

        public Appearance ItemAppearance
        {
            get { return itemAppearance ?? (itemAppearance = new Appearance()); }
            set { itemAppearance = value; Invalidate(); }
        }

        public int CheckedIndex
        {
            get { return checkedIndex; }
            set
            {
                // Designer code sets CheckedIndex before it adds the items: the index is applied once they exist.
                pendingIndex = value >= items.Count ? value : -1;
                if (value < -1 || value >= items.Count)
                    value = -1;
                if (value == checkedIndex)
                    return;
                checkedIndex = value;
                Invalidate();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ValueListItem CheckedItem { get { return checkedIndex >= 0 && checkedIndex < items.Count ? items[checkedIndex] : null; } }

        // The checked item's DataValue, null when no item is checked.
        public object Value
        {
            get { return CheckedItem?.DataValue; }
            set { CheckedIndex = value == null || value is DBNull ? -1 : items.IndexOfValue(value); }
        }

        public override string Text
        {
            get { return CheckedItem?.DisplayText ?? string.Empty; }
            set { CheckedIndex = items.IndexOfText(value); }
        }

        internal override bool DrawsBorder { get { return borderStyle != UIElementBorderStyle.None; } }

        private void LayoutItems(Graphics g)
        {
            itemRects.Clear();
            int x = itemOrigin.X + 2, y = itemOrigin.Y + 2, lineH = 0;
            foreach (ValueListItem it in items)
            {
                Font f = ItemFont(it);
                Size ts = TextRenderer.MeasureText(g, it.DisplayText, f);
                var sz = new Size(ts.Width + 18, Math.Max(ts.Height, 16));
                if (x > itemOrigin.X + 2 && x + sz.Width > Width - 2)
                {
                    x = itemOrigin.X + 2;
                    y += lineH + itemSpacingVertical + 2;
                    lineH = 0;
                }
                itemRects.Add(new Rectangle(new Point(x, y), sz));
                x += sz.Width + itemSpacingHorizontal + 6;
                lineH = Math.Max(lineH, sz.Height);
                if (f != Font)
                    f.Dispose();
            }
        }

        private Font ItemFont(ValueListItem it)
        {
            Font f = it.HasAppearance ? it.Appearance.ResolveFont(Font) : null;
            return f ?? itemAppearance?.ResolveFont(Font) ?? AppearanceOrNull?.ResolveFont(Font) ?? Font;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Appearance a = AppearanceOrNull;
            if (a == null || !a.PaintBackground(e.Graphics, ClientRectangle, Enabled))
            {
                if (BackColor.A == 255)
                    e.Graphics.Clear(BackColor);
            }
            if (DrawsBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, a != null && !a.BorderColor.IsEmpty ? a.BorderColor : SystemColors.ControlDark, ButtonBorderStyle.Solid);
            LayoutItems(e.Graphics);
            for (int i = 0; i < items.Count; i++)
            {
                ValueListItem it = items[i];
                Rectangle r = itemRects[i];
                var state = !Enabled ? (i == checkedIndex ? RadioButtonState.CheckedDisabled : RadioButtonState.UncheckedDisabled)
                    : (i == checkedIndex ? RadioButtonState.CheckedNormal : RadioButtonState.UncheckedNormal);
                RadioButtonRenderer.DrawRadioButton(e.Graphics, new Point(r.X, r.Y + (r.Height - 13) / 2), state);
                Color fore = it.HasAppearance ? it.Appearance.EffectiveForeColor(Enabled) : Color.Empty;
                if (fore.IsEmpty && itemAppearance != null) fore = itemAppearance.EffectiveForeColor(Enabled);
                if (fore.IsEmpty && a != null) fore = a.EffectiveForeColor(Enabled);
                if (fore.IsEmpty) fore = Enabled ? ForeColor : SystemColors.GrayText;
                Font f = ItemFont(it);
                var tr = new Rectangle(r.X + 16, r.Y, r.Width - 16, r.Height);
                TextRenderer.DrawText(e.Graphics, it.DisplayText, f, tr, fore, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                if (Focused && i == Math.Max(0, checkedIndex))
                    ControlPaint.DrawFocusRectangle(e.Graphics, tr);
                if (f != Font)
                    f.Dispose();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            for (int i = 0; i < itemRects.Count && i < items.Count; i++)
                if (itemRects[i].Contains(e.Location))
                {
                    CheckedIndex = i;
                    break;
                }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys k = keyData & Keys.KeyCode;
            return k == Keys.Left || k == Keys.Right || k == Keys.Up || k == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || items.Count == 0)
                return;
            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Down)
                CheckedIndex = Math.Min(items.Count - 1, checkedIndex + 1);
            else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Up)
                CheckedIndex = Math.Max(0, checkedIndex - 1);
        }


        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
    }
}
