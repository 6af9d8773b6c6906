// Part of the Infragistics editors stand-in (commercial, not available here): the date text box and month-calendar drop-down behind UltraDateTimeEditor and UltraCalendarCombo.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    internal sealed class DateBox : TextBox
    {
        private object value;
        private bool settingText;
        private readonly object emptyValue;
        private ToolStripDropDown dropDown;
        private static readonly System.Reflection.PropertyInfo KeyboardActive = typeof(ToolStrip).GetProperty("KeyboardActive", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        public DateBox(object emptyValue)
        {
            this.emptyValue = emptyValue;
            BorderStyle = BorderStyle.None;
            value = DateTime.Today;
            ShowText();
        }

        public event EventHandler ValueChanged;

        public string FormatString { get; set; }
        public string MaskFormat { get; set; }
        public IFormatProvider FormatProvider { get; set; }
        // Captions of extra buttons shown under the calendar ("Today" selects today's date).
        public System.Collections.Generic.List<string> ButtonCaptions { get; } = new System.Collections.Generic.List<string>();

        private IFormatProvider Provider { get { return FormatProvider ?? CultureInfo.CurrentCulture; } }

        private string Format
        {
            get
            {
                if (!string.IsNullOrEmpty(FormatString))
                    return FormatString;
                return string.IsNullOrEmpty(MaskFormat) ? DateTimeFormatInfo.GetInstance(Provider).ShortDatePattern : MaskFormat;
            }
        }

        // A DateTime, or the empty value (null / DBNull) when there is no date.
        public object Value
        {
            get { return value; }
            set
            {
                object v;
                if (value == null || value is DBNull)
                    v = emptyValue;
                else if (value is string s)
                {
                    if (!TryParse(s, out v))
                        v = emptyValue;
                }
                else
                    v = Convert.ToDateTime(value, Provider);
                bool changed = !Equals(v, this.value);
                this.value = v;
                ShowText();
                if (changed)
                    ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void ShowText()
        {
            settingText = true;
            try
            {
                Text = value is DateTime d ? d.ToString(Format, Provider) : string.Empty;
            }
            finally
            {
                settingText = false;
            }
        }

        private bool TryParse(string text, out object v)
        {
            v = emptyValue;
            string t = (text ?? string.Empty).Trim();
            if (t.Length == 0)
                return true;
            DateTime d;
            if (DateTime.TryParseExact(t, Format, Provider, DateTimeStyles.AllowWhiteSpaces, out d)
                || DateTime.TryParse(t, Provider, DateTimeStyles.AllowWhiteSpaces, out d))
            {
                v = d;
                return true;
            }
            return false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (settingText)
                return;
            object v;
            if (TryParse(Text, out v) && !Equals(v, value))
            {
                value = v;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            object v;
            if (!TryParse(Text, out v))
                System.Media.SystemSounds.Beep.Play();
            ShowText();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)))
            {
                ShowDropDown(Parent);
                e.Handled = true;
            }
        }

        // Alt+Down goes to the box's keys (the calendar, as F4): Mono would pre-process it as an arrow key and move the focus on.
        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == (Keys.Alt | Keys.Down) || base.IsInputKey(keyData);
        }

        public void ShowDropDown(Control owner)
        {
            if (ReadOnly || owner == null || dropDown != null)
                return;
            var dd = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown = dd;
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (value is DateTime d)
                cal.SetDate(d);
            // In the drop-down's font from the start, so the size taken below is the one shown; one column, the buttons under the month.
            var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = Padding.Empty, Font = dd.Font };
            panel.Controls.Add(cal);
            foreach (string caption in ButtonCaptions)
            {
                var b = new Button { Text = caption, AutoSize = true };
                b.Click += (s, e) =>
                {
                    dd.Close();
                    Value = DateTime.Today;
                };
                panel.Controls.Add(b);
            }
            cal.DateSelected += (s, e) =>
            {
                dd.Close();
                Value = e.Start.Date;
            };
            panel.Size = panel.PreferredSize;
            var host = new ToolStripControlHost(panel) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = true };
            dd.Items.Add(host);
            dd.Closed += (s, e) => DisposeDropDown();
            dd.Show(owner, new Point(0, owner.Height));
        }

        private void DisposeDropDown()
        {
            var dd = dropDown;
            dropDown = null;
            // Mono's message loop hands the keys to the drop-down shown last until it is dismissed (Escape, a click outside):
            // closed by a pick (a day, a button) it lets go of them here, so they go to the screen, not to the disposed drop-down.
            if (dd != null)
                KeyboardActive?.SetValue(dd, false);
            if (dd != null && IsHandleCreated && !IsDisposed)
                BeginInvoke((Action)dd.Dispose);
            else
                dd?.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                dropDown?.Dispose();
            base.Dispose(disposing);
        }
    }
}
