// Stand-in for DevExpress LabelControl and SimpleButton (commercial, not available here): drawn label and push button with appearance and image.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// This stub has only None and Horizontal; DevExpress's LabelAutoSizeMode also has Default and
    /// Vertical.
    /// </summary>
    public enum LabelAutoSizeMode { None, Horizontal }

    public class LabelControl : BaseControl
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Horizontal;

        public LabelControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { FitSize(); Invalidate(); };
        }

        public AppearanceObject Appearance { get; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; FitSize(); }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitSize(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitSize(); }

        private Size Measure()
        {
            Size s = TextRenderer.MeasureText(string.IsNullOrEmpty(Text) ? " " : Text, Appearance == null ? Font : Appearance.GetFont(Font));
            return new Size(s.Width + Padding.Horizontal, s.Height + Padding.Vertical);
        }

        private void FitSize()
        {
            if (Appearance == null || autoSizeMode != LabelAutoSizeMode.Horizontal) return;
            Size = Measure();
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (Appearance != null && autoSizeMode == LabelAutoSizeMode.Horizontal && Dock == DockStyle.None)
            {
                Size s = Measure();
                width = s.Width;
                height = s.Height;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color back = Appearance.GetBackColor(Color.Empty);
            if (!back.IsEmpty) using (SolidBrush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
            TextRenderer.DrawText(e.Graphics, Text, Appearance.GetFont(Font), r, Appearance.GetForeColor(ForeColor),
                Appearance.GetTextFlags(HorzAlignment.Near, VertAlignment.Center));
            Color border = Appearance.Options.UseBorderColor ? Appearance.BorderColor : Color.Empty;
            if (!border.IsEmpty) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, border, ButtonBorderStyle.Solid);
        }
    }

    public class SimpleButtonImageOptions
    {
        internal event EventHandler Changed;
        private Image image;
        public Image Image { get { return image; } set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class SimpleButton : BaseControl
    {
        private bool hot, pressed;
        private ToolTip toolTip;
        private string toolTipText;

        public SimpleButton()
        {
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Invalidate();
            ImageOptions = new SimpleButtonImageOptions();
            ImageOptions.Changed += (s, e) => Invalidate();
            Size = new Size(75, 23);
        }

        public AppearanceObject Appearance { get; }
        public SimpleButtonImageOptions ImageOptions { get; }
        public BorderStyles ButtonStyle { get; set; }

        public string ToolTip
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                if (toolTip == null) toolTip = new ToolTip();
                toolTip.SetToolTip(this, value);
            }
        }

        protected override void OnMouseEnter(EventArgs e) { hot = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hot = false; pressed = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { if (e.Button == MouseButtons.Left) { pressed = true; Focus(); Invalidate(); } base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter) OnClick(EventArgs.Empty);
            base.OnKeyUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            Color back = Appearance.GetBackColor(SystemColors.Control);
            using (SolidBrush b = new SolidBrush(hot && !pressed ? ControlPaint.Light(back) : pressed ? ControlPaint.Dark(back, 0.05f) : back))
                e.Graphics.FillRectangle(b, r);
            // In this stub only NoBorder makes a difference: every other BorderStyles value draws
            // the same solid border, whereas DevExpress draws each button style differently.
            if (ButtonStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, r, pressed ? SystemColors.ControlDarkDark : SystemColors.ControlDark, ButtonBorderStyle.Solid);
            Font font = Appearance.GetFont(Font);
            Image img = ImageOptions.Image;
            Size ts = string.IsNullOrEmpty(Text) ? Size.Empty : TextRenderer.MeasureText(Text, font);
            int gap = img != null && ts.Width > 0 ? 4 : 0;
            int total = (img != null ? img.Width : 0) + gap + ts.Width;
            int x = Math.Max(2, (r.Width - total) / 2);
            if (img != null)
            {
                e.Graphics.DrawImage(img, x, (r.Height - img.Height) / 2, img.Width, img.Height);
                x += img.Width + gap;
            }
            Color fore = Enabled ? Appearance.GetForeColor(ForeColor) : SystemColors.GrayText;
            TextRenderer.DrawText(e.Graphics, Text, font, new Rectangle(x, 0, Math.Max(0, r.Width - x), r.Height), fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine);
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(r, -3, -3));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && toolTip != null) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// This stub passes the call to the plain Windows Forms MessageBox, so the dialog takes no
        /// DevExpress skin, unlike XtraMessageBox, which shows its own skinned form.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
