// Stand-in for Infragistics.Win.UltraWinEditors.UltraEditorBase (commercial, not available here): a control that hosts an inner Windows Forms edit control, forwards its keyboard/mouse events and applies the Appearance.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public abstract class UltraEditorBase : Control, ISupportInitialize
    {
        private Appearance appearance;
        private int initCount;
        private Control inner;
        private bool hasButton;
        private bool buttonPressed;
        private bool redirectingFocus, enterDuringRedirect, focusReturned, leftOnReturn;

        protected UltraEditorBase()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            // The inner control takes the focus; tab navigation goes straight to it.
            SetStyle(ControlStyles.Selectable, false);
            BackColor = SystemColors.Window;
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
                ApplyAppearance();
            }
        }

        // An editor its designer places without a Size gets the library's default size.
        protected override Size DefaultSize { get { return new Size(100, 21); } }

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
                OnEndInit();
        }

        internal bool Initializing { get { return initCount > 0; } }

        protected virtual void OnEndInit()
        {
            ApplyAppearance();
        }

        private void AppearanceChanged(object sender, EventArgs e)
        {
            ApplyAppearance();
        }

        internal Appearance AppearanceOrNull { get { return appearance; } }

        // Pushes colours, font and alignment of the Appearance to this control and the inner control.
        internal virtual void ApplyAppearance()
        {
            if (inner != null)
            {
                Color back = appearance?.EffectiveBackColor(true) ?? Color.Empty;
                back = back.IsEmpty || back.A < 255 ? BackColor : back;
                inner.BackColor = back.A < 255 ? SystemColors.Window : back;
                Color fore = appearance?.ForeColor ?? Color.Empty;
                // Typed text takes the Appearance's colour or the window text colour, not the container's ForeColor.
                inner.ForeColor = !fore.IsEmpty ? fore : inner is TextBoxBase || inner is ComboBox ? SystemColors.WindowText : ForeColor;
                Font f = appearance?.ResolveFont(Font);
                inner.Font = f ?? Font;
                if (inner is TextBox tb && appearance?.TextHAlignSet != null)
                    tb.TextAlign = Appearance.ToHorizontalAlignment(appearance.TextHAlign);
                inner.Visible = !PaintsDisabledText;
            }
            Invalidate();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            ApplyAppearance();
            PerformLayout();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            ApplyAppearance();
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            ApplyAppearance();
        }

        // ---- hosting of the inner control ----

        internal Control Inner { get { return inner; } }

        internal void Host(Control control, bool withButton)
        {
            inner = control;
            hasButton = withButton;
            control.KeyDown += (s, e) => OnKeyDown(e);
            control.KeyUp += (s, e) => OnKeyUp(e);
            control.KeyPress += (s, e) => OnKeyPress(e);
            control.Click += (s, e) => OnClick(e);
            control.DoubleClick += (s, e) => OnDoubleClick(e);
            // A disabled editor draws its text itself (PaintDisabledText); a new value is drawn again.
            control.TextChanged += (s, e) => Invalidate();
            // A message box the click's focus move showed (a field's check) took the button's release: the editor lets go of
            // the mouse, so the next click goes where it is made.
            control.MouseDown += (s, e) => { if ((MouseButtons & e.Button) == 0) control.Capture = false; OnMouseDown(Translate(e)); };
            control.MouseUp += (s, e) => OnMouseUp(Translate(e));
            // Whether the inner control leaves in the same message that gave it the focus (back) (see OnLeave).
            control.GotFocus += (s, e) => { focusReturned = true; BeginInvoke((MethodInvoker)delegate { focusReturned = false; }); };
            control.Leave += (s, e) => leftOnReturn = focusReturned;
            control.MouseMove += (s, e) => OnMouseMove(Translate(e));
            control.MouseEnter += (s, e) => OnMouseEnter(e);
            control.MouseLeave += (s, e) => OnMouseLeave(e);
            control.DragEnter += (s, e) => OnDragEnter(e);
            control.DragOver += (s, e) => OnDragOver(e);
            control.DragDrop += (s, e) => OnDragDrop(e);
            control.DragLeave += (s, e) => OnDragLeave(e);
            control.AllowDrop = AllowDrop;
            control.TabIndex = 0;
            Controls.Add(control);
            ApplyAppearance();
            PerformLayout();
        }

        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
            set
            {
                base.AllowDrop = value;
                if (inner != null)
                    inner.AllowDrop = value;
            }
        }

        private MouseEventArgs Translate(MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + inner.Left, e.Y + inner.Top, e.Delta);
        }

        internal virtual bool ShowButton { get { return hasButton; } }

        internal Rectangle ButtonRect
        {
            get
            {
                int w = ShowButton ? Math.Min(17, Math.Max(0, Width - 4)) : 0;
                return new Rectangle(Width - 1 - w, 1, w, Math.Max(0, Height - 2));
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (inner == null)
                return;
            int right = ShowButton ? ButtonRect.Left : Width - 2;
            if (inner is TextBox tb && !tb.Multiline)
            {
                int h = tb.PreferredHeight - 4;
                inner.SetBounds(3, Math.Max(1, (Height - h) / 2), Math.Max(0, right - 4), h);
            }
            else if (inner is ComboBox)
                inner.SetBounds(0, 0, Width, Height);
            else
                inner.SetBounds(2, 2, Math.Max(0, right - 3), Math.Max(0, Height - 4));
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PerformLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            Color back = inner != null ? inner.BackColor : BackColor;
            if (appearance == null || !appearance.PaintBackground(e.Graphics, r, Enabled))
                using (var b = new SolidBrush(back))
                    e.Graphics.FillRectangle(b, r);
            if (DrawsBorder)
            {
                Color bc = appearance != null && !appearance.BorderColor.IsEmpty ? appearance.BorderColor : SystemColors.ControlDark;
                using (var p = new Pen(bc))
                    e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            }
            if (PaintsDisabledText)
                PaintDisabledText(e.Graphics);
            if (ShowButton && ButtonRect.Width > 0)
            {
                ButtonRenderer.DrawButton(e.Graphics, ButtonRect, buttonPressed ? System.Windows.Forms.VisualStyles.PushButtonState.Pressed : System.Windows.Forms.VisualStyles.PushButtonState.Normal);
                Rectangle br = ButtonRect;
                int cx = br.Left + br.Width / 2, cy = br.Top + br.Height / 2;
                e.Graphics.FillPolygon(Enabled ? Brushes.Black : Brushes.Gray, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
            }
            base.OnPaint(e);
        }

        internal virtual bool DrawsBorder { get { return true; } }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (ShowButton && ButtonRect.Contains(e.Location) && e.Button == MouseButtons.Left && Enabled)
            {
                buttonPressed = true;
                Invalidate();
                OnButtonClick();
                buttonPressed = false;
                Invalidate();
            }
        }

        internal virtual void OnButtonClick() { }

        protected override void WndProc(ref Message m)
        {
            // WM_SETFOCUS: hand the focus to the inner control without this control becoming active first.
            if (m.Msg == 0x0007 && inner != null && inner.CanFocus)
            {
                redirectingFocus = true;
                try
                {
                    inner.Focus();
                }
                finally
                {
                    redirectingFocus = false;
                }
                // Mono ignores that Focus while the inner control is itself taking the focus (a handler of the Enter its click raised
                // focused this control, as a tab's Enter focusing the field clicked): the focus goes on to it once that has ended.
                if (!inner.Focused)
                    BeginInvoke((MethodInvoker)delegate { if (ContainsFocus && !inner.Focused) inner.Focus(); });
                return;
            }
            base.WndProc(ref m);
        }

        protected override void OnEnter(EventArgs e)
        {
            // Under Mono, Focus() on this control raises Enter once for the inner control and again for
            // this control after the focus was handed over; only the first is reported.
            if (enterDuringRedirect && !redirectingFocus)
            {
                enterDuringRedirect = false;
                return;
            }
            enterDuringRedirect = redirectingFocus;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            enterDuringRedirect = false;
            // When a tool click opens a window, Mono's activation of the new MDI child makes the field its Load focused
            // leave and validate while the focus stays in it; that leave and its validation are not reported. Nor are those
            // of any MDI child Mono activates (e.g. as the window over it closes): it focuses the window, which gives the focus
            // back to this field, and then makes the window its parent's active control again, which leaves the field
            // although every container's active control still leads to it.
            LeaveWithheld = UltraWinToolbars.UltraToolbarsManager.ToolClicks > 0 && inner != null && inner.Focused || leftOnReturn && StaysActive();
            leftOnReturn = false;
            if (!LeaveWithheld)
                base.OnLeave(e);
        }

        internal bool LeaveWithheld { get; private set; }

        private bool StaysActive()
        {
            for (Control p = Parent; p != null; p = p.Parent)
                if (p is ContainerControl c && (c.ActiveControl == null || c.ActiveControl != this && !c.ActiveControl.Contains(this) && !Contains(c.ActiveControl)))
                    return false;
            return true;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (!LeaveWithheld)
                base.OnValidating(e);
        }

        protected override void OnValidated(EventArgs e)
        {
            if (!LeaveWithheld)
                base.OnValidated(e);
            LeaveWithheld = false;
        }

        protected override void Select(bool directed, bool forward)
        {
            if (inner != null)
                inner.Select();
            else
                base.Select(directed, forward);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ApplyAppearance();
        }

        // A disabled edit control always greys its text; with Appearance.ForeColorDisabled set, this control draws the text instead.
        private bool PaintsDisabledText
        {
            get { return !Enabled && (inner is TextBoxBase || inner is ComboBox) && appearance != null && !appearance.ForeColorDisabled.IsEmpty; }
        }

        private void PaintDisabledText(Graphics g)
        {
            HorizontalAlignment align = inner is TextBox tb ? tb.TextAlign : HorizontalAlignment.Left;
            var flags = TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.TextBoxControl
                | (align == HorizontalAlignment.Right ? TextFormatFlags.Right : align == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            Rectangle r = new Rectangle(3, 1, Math.Max(0, (ShowButton ? ButtonRect.Left : Width - 2) - 4), Math.Max(0, Height - 2));
            TextRenderer.DrawText(g, inner.Text, inner.Font, r, appearance.ForeColorDisabled, flags);
        }
    }
}
