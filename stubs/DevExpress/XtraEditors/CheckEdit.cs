// Stand-in for DevExpress CheckEdit and ToggleSwitch (commercial, not available here): drawn check box / switch whose EditValue is a bool.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : this(new RepositoryItemCheckEdit()) { }

        protected CheckEdit(RepositoryItemCheckEdit properties) : base(properties)
        {
            base.EditValue = false;
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.StandardDoubleClick, false);
            TabStop = true;
            Size = new Size(75, 19);
        }

        public RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)Item; } }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return EditValue is bool && (bool)EditValue; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return Properties == null ? string.Empty : Properties.Caption ?? string.Empty; }
            set { if (Properties != null) Properties.Caption = value; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            if (CanFocus) Focus();
            ChangeByUser(!Checked);
            base.OnClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space) ChangeByUser(!Checked);
            base.OnKeyDown(e);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            RepositoryItemCheckEdit p = Properties;
            Image img = p.GetImage(Checked);
            int glyph = img != null ? Math.Min(img.Width, ClientSize.Height) : 13;
            int gy = (ClientSize.Height - glyph) / 2;
            Rectangle g = new Rectangle(2, gy, glyph, glyph);
            // This stub draws a plain ControlPaint check box and ignores LookAndFeel, while
            // DevExpress's CheckEdit paints its check mark from the current skin.
            if (img != null) e.Graphics.DrawImage(img, g);
            else if (p.CheckStyle != XtraEditors.Controls.CheckStyles.UserDefined)
                ControlPaint.DrawCheckBox(e.Graphics, g, Checked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
            Rectangle text = new Rectangle(g.Right + 4, 0, Math.Max(0, ClientSize.Width - g.Right - 4), ClientSize.Height);
            TextRenderer.DrawText(e.Graphics, Text, p.Appearance.GetFont(Font), text, p.Appearance.GetForeColor(ForeColor),
                p.Appearance.GetTextFlags(HorzAlignment.Near, VertAlignment.Center));
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, text);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Color back = Properties.Appearance.GetBackColor(Color.Empty);
            if (!back.IsEmpty) using (SolidBrush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
        }
    }

    public class ToggleSwitch : BaseEdit
    {
        public ToggleSwitch() : base(new RepositoryItemToggleSwitch())
        {
            base.EditValue = false;
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.StandardDoubleClick, false);
            TabStop = true;
            Size = new Size(95, 24);
        }

        public RepositoryItemToggleSwitch Properties { get { return (RepositoryItemToggleSwitch)Item; } }

        public event EventHandler Toggled;

        public bool IsOn
        {
            get { return EditValue is bool && (bool)EditValue; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value is bool ? value : value != null && !(value is DBNull) && Convert.ToBoolean(value); }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Toggled?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            if (CanFocus) Focus();
            ChangeByUser(!IsOn);
            base.OnClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space) ChangeByUser(!IsOn);
            base.OnKeyDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // This stub paints the switch with fixed colors and ignores LookAndFeel; DevExpress
            // paints the switch from the skin.
            int h = Math.Max(8, ClientSize.Height - 6), w = h * 2;
            Rectangle track = new Rectangle(2, (ClientSize.Height - h) / 2, w, h);
            using (SolidBrush b = new SolidBrush(IsOn ? Color.FromArgb(0, 120, 215) : Color.Silver)) e.Graphics.FillRectangle(b, track);
            Rectangle knob = new Rectangle(IsOn ? track.Right - h + 2 : track.X + 2, track.Y + 2, h - 4, h - 4);
            e.Graphics.FillRectangle(Brushes.White, knob);
            Rectangle text = new Rectangle(track.Right + 4, 0, Math.Max(0, ClientSize.Width - track.Right - 4), ClientSize.Height);
            // The caption here is always the literal On or Off; DevExpress's ToggleSwitch shows
            // the text from its OnText and OffText properties.
            TextRenderer.DrawText(e.Graphics, IsOn ? "On" : "Off", Properties.Appearance.GetFont(Font), text, ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
