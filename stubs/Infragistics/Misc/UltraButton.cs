// Stand-in for Infragistics.Win.Misc.UltraButton (commercial, not available here): a push button drawing its Appearance (colours, font, ImageList or direct image, alignment), with hot tracking and DialogResult.
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Control, IButtonControl
    {
        private Appearance appearance, hotTrackAppearance;
        private ImageList imageList;
        private bool hot, pressed, isDefault, boxInFocusMove;
        private bool acceptsFocus = true;

        public UltraButton()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint
                | ControlStyles.SupportsTransparentBackColor | ControlStyles.StandardClick, true);
            SetStyle(ControlStyles.StandardDoubleClick, false);
        }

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
                Invalidate();
            }
        }

        // A button its designer places without a Size gets the library's default size.
        protected override Size DefaultSize { get { return new Size(75, 23); } }

        public Appearance HotTrackAppearance
        {
            get { return hotTrackAppearance ?? (hotTrackAppearance = new Appearance()); }
            set { hotTrackAppearance = value; Invalidate(); }
        }

        public ImageList ImageList { get { return imageList; } set { imageList = value; Invalidate(); } }
        public Size ImageSize { get; set; }
        /// <summary>
        /// ImageTransparentColor, ButtonStyle, UseOsThemes, UseFlatMode, SupportThemes, FlatMode
        /// and TextRenderingMode are only stored in this stub and OnPaint never reads them, unlike
        /// the library, where they change how the button and its image are drawn.
        /// </summary>
        public Color ImageTransparentColor { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public bool SupportThemes { get; set; }
        public bool FlatMode { get; set; }
        public bool ShowFocusRect { get; set; } = true;
        public TextRenderingMode TextRenderingMode { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public DialogResult DialogResult { get; set; }

        public bool AcceptsFocus
        {
            get { return acceptsFocus; }
            set
            {
                acceptsFocus = value;
                SetStyle(ControlStyles.Selectable, value);
                TabStop = value;
            }
        }

        private void AppearanceChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        public void NotifyDefault(bool value)
        {
            isDefault = value;
            Invalidate();
        }

        public void PerformClick()
        {
            if (CanSelect || (Enabled && Visible))
                OnClick(EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            Form f = FindForm();
            if (f != null && DialogResult != DialogResult.None)
                f.DialogResult = DialogResult;
            base.OnClick(e);
        }

        // Mono's click moves the focus here first; a message box shown meanwhile (a field's check) disables the button and enables it again.
        protected override void Select(bool directed, bool forward)
        {
            boxInFocusMove = false;
            base.Select(directed, forward);
        }

        public event UIElementEventHandler MouseEnterElement, MouseLeaveElement;

        protected override void OnMouseEnter(EventArgs e)
        {
            hot = true; Invalidate(); base.OnMouseEnter(e);
            MouseEnterElement?.Invoke(this, new UIElementEventArgs(new UIElement(null, this, ClientRectangle, null)));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hot = false; pressed = false; Invalidate(); base.OnMouseLeave(e);
            MouseLeaveElement?.Invoke(this, new UIElementEventArgs(new UIElement(null, this, ClientRectangle, null)));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Mono's click has already given the button the focus. When it has not (a field's check refused it), or a field's
                // check showed a message box that took the button's release, the press ends: the button does not hold the mouse,
                // so the next click elsewhere does not click it.
                if (acceptsFocus && (!Focused || boxInFocusMove))
                    Capture = false;
                else
                {
                    pressed = true;
                    Invalidate();
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (!e.Handled && e.KeyCode == Keys.Space)
                PerformClick();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter)
                PerformClick();
        }

        // Enter reaches KeyDown, where the screens handle it first; then it clicks, as Space does.
        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Enter || base.IsInputKey(keyData);
        }

        protected override bool ProcessMnemonic(char charCode)
        {
            if (Enabled && Visible && IsMnemonic(charCode, Text))
            {
                PerformClick();
                return true;
            }
            return base.ProcessMnemonic(charCode);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); boxInFocusMove = true; Invalidate(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            Graphics g = e.Graphics;
            bool useHot = hot && Enabled && hotTrackAppearance != null && UseHotTracking != DefaultableBoolean.False;
            Appearance a = appearance ?? new Appearance();
            bool custom = useHot && !hotTrackAppearance.BackColor.IsEmpty ? hotTrackAppearance.PaintBackground(g, r, Enabled) : a.PaintBackground(g, r, Enabled);
            if (!custom)
            {
                var state = !Enabled ? PushButtonState.Disabled : pressed ? PushButtonState.Pressed : hot ? PushButtonState.Hot : isDefault ? PushButtonState.Default : PushButtonState.Normal;
                if (BackColor.A == 255 && BackColor != SystemColors.Control)
                {
                    using (var b = new SolidBrush(BackColor))
                        g.FillRectangle(b, r);
                    ControlPaint.DrawBorder3D(g, r, pressed ? Border3DStyle.Sunken : Border3DStyle.Raised);
                }
                else
                    ButtonRenderer.DrawButton(g, r, state);
            }
            else
            {
                Color bc = a.BorderColor.IsEmpty ? SystemColors.ControlDark : a.BorderColor;
                ControlPaint.DrawBorder(g, r, bc, pressed ? ButtonBorderStyle.Inset : ButtonBorderStyle.Solid);
            }
            Rectangle content = Rectangle.Inflate(r, -4, -3);
            if (pressed)
                content.Offset(1, 1);
            Color fore = useHot && !hotTrackAppearance.ForeColor.IsEmpty ? hotTrackAppearance.ForeColor : ForeColor;
            Appearance draw = a;
            if (!ImageSize.IsEmpty && a.ResolveImage(imageList) is Image img && img.Size != ImageSize)
            {
                draw = Clone(a);
                draw.Image = new Bitmap(img, ImageSize);
            }
            draw.PaintContent(g, content, Text, Font, fore, Enabled, imageList, HAlign.Center, VAlign.Middle, true, true);
            if (draw != a)
                ((Image)draw.Image).Dispose();
            if (Focused && ShowFocusRect && acceptsFocus)
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(r, -3, -3));
        }

        private static Appearance Clone(Appearance a)
        {
            var c = new Appearance
            {
                ForeColor = a.ForeColor,
                ForeColorDisabled = a.ForeColorDisabled,
            };
            if (a.TextHAlignSet.HasValue) c.TextHAlign = a.TextHAlign;
            if (a.TextVAlignSet.HasValue) c.TextVAlign = a.TextVAlign;
            if (a.ImageHAlignSet.HasValue) c.ImageHAlign = a.ImageHAlign;
            if (a.ImageVAlignSet.HasValue) c.ImageVAlign = a.ImageVAlign;
            if (a.HasFontData)
            {
                c.FontData.Bold = a.FontData.Bold;
                c.FontData.Italic = a.FontData.Italic;
                c.FontData.Underline = a.FontData.Underline;
                c.FontData.Strikeout = a.FontData.Strikeout;
                c.FontData.Name = a.FontData.Name;
                c.FontData.SizeInPoints = a.FontData.SizeInPoints;
            }
            return c;
        }
    }
}
