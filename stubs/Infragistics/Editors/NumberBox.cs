// Part of the Infragistics editors stand-in (commercial, not available here): the numeric text box behind UltraNumericEditor and UltraCurrencyEditor (typed Value, input mask digits, Min/Max, display format).
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    internal sealed class NumberBox : TextBox
    {
        private object value;
        private bool settingText;
        private string maskInput;
        private int intDigits = -1, decimals = -1;
        private bool maskAllowsMinus = true;

        public NumberBox(Type valueType)
        {
            ValueType = valueType;
            BorderStyle = BorderStyle.None;
            TextAlign = HorizontalAlignment.Right;
            value = Coerce(0);
            ShowDisplayText();
        }

        public event EventHandler ValueChanged;

        public Type ValueType { get; private set; }
        public string FormatString { get; set; }
        public IFormatProvider FormatProvider { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public int SpinIncrement { get; set; } = 1;

        private IFormatProvider Provider { get { return FormatProvider ?? CultureInfo.CurrentCulture; } }
        private NumberFormatInfo Nfi { get { return NumberFormatInfo.GetInstance(Provider); } }

        /// <summary>
        /// In this stub the mask only sets how many digits may go before and after the decimal
        /// separator and whether a leading minus may be typed; its prompt and literal characters
        /// are never shown, unlike an Infragistics masked editor, which displays the mask while the
        /// user edits.
        /// </summary>
        public string MaskInput
        {
            get { return maskInput; }
            set
            {
                maskInput = value;
                intDigits = decimals = -1;
                maskAllowsMinus = true;
                if (string.IsNullOrEmpty(value))
                    return;
                string m = value.Replace(",", "");
                maskAllowsMinus = m.Contains("-");
                m = m.Replace("-", "").Replace("+", "");
                // "{double:8.1}": 8 integer digits and 1 decimal.
                var d = System.Text.RegularExpressions.Regex.Match(m, @"^\{double:(\d+)\.(\d+)\}$");
                if (d.Success)
                    m = new string('n', int.Parse(d.Groups[1].Value)) + "." + new string('n', int.Parse(d.Groups[2].Value));
                int dot = m.IndexOf('.');
                intDigits = CountDigits(dot < 0 ? m : m.Substring(0, dot));
                decimals = dot < 0 ? 0 : CountDigits(m.Substring(dot + 1));
            }
        }

        private static int CountDigits(string s)
        {
            int n = 0;
            foreach (char c in s)
                if (c == '9' || c == 'n' || c == '#' || c == '0')
                    n++;
            return n;
        }

        public void SetValueType(Type t)
        {
            ValueType = t;
            if (value != null && !(value is DBNull))
                value = Coerce(value);
            ShowDisplayText();
        }

        // The value in the editor's type (int / double / decimal); null or DBNull only when assigned so.
        public object Value
        {
            get { return value; }
            set
            {
                object v = value == null || value is DBNull ? value : Coerce(value);
                bool changed = !Equals(v, this.value);
                this.value = v;
                if (Focused)
                    ShowEditText();
                else
                    ShowDisplayText();
                if (changed)
                    ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal object Coerce(object v)
        {
            if (v is string s)
            {
                decimal d;
                v = decimal.TryParse(s, NumberStyles.Number, Provider, out d) ? d : 0m;
            }
            if (ValueType == typeof(int))
                return Convert.ToInt32(Math.Round(Convert.ToDecimal(v, CultureInfo.InvariantCulture)));
            return Convert.ChangeType(v, ValueType, CultureInfo.InvariantCulture);
        }

        private bool AllowsNegative
        {
            get
            {
                if (MinValue != null && !(MinValue is DBNull) && Convert.ToDecimal(MinValue) >= 0)
                    return false;
                return string.IsNullOrEmpty(maskInput) || maskAllowsMinus;
            }
        }

        private bool AllowsDecimals { get { return ValueType != typeof(int) && decimals != 0; } }

        private void ShowDisplayText()
        {
            SetText(value == null || value is DBNull ? string.Empty : ((IFormattable)value).ToString(string.IsNullOrEmpty(FormatString) ? null : FormatString, Provider));
        }

        private void ShowEditText()
        {
            if (value == null || value is DBNull)
            {
                SetText(string.Empty);
                return;
            }
            string fmt = ValueType == typeof(int) ? "0" : decimals >= 0 ? "0." + new string('#', Math.Max(decimals, 1)) : "0.############";
            SetText(((IFormattable)value).ToString(fmt, Provider));
        }

        internal void Reformat()
        {
            if (Focused)
                ShowEditText();
            else
                ShowDisplayText();
        }

        private void SetText(string s)
        {
            settingText = true;
            try
            {
                Text = s;
            }
            finally
            {
                settingText = false;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            ShowEditText();
            base.OnEnter(e);
            if (!ReadOnly)
                SelectAll();
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!e.Cancel)
            {
                object v;
                if (!TryParse(Text, out v) || !InRange(v))
                {
                    System.Media.SystemSounds.Beep.Play();
                    ShowEditText();
                }
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            ShowDisplayText();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (settingText || !Focused)
                return;
            object v;
            if (TryParse(Text, out v) && InRange(v) && !Equals(v, value))
            {
                value = v;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private bool TryParse(string text, out object v)
        {
            v = null;
            string t = (text ?? string.Empty).Trim();
            if (t.Length == 0 || t == "-" || t == Nfi.NumberDecimalSeparator)
            {
                v = Coerce(0);
                return true;
            }
            decimal d;
            if (!decimal.TryParse(t, NumberStyles.Number, Provider, out d))
                return false;
            try
            {
                v = Coerce(d);
            }
            catch (OverflowException)
            {
                return false;
            }
            return true;
        }

        private bool InRange(object v)
        {
            decimal d = Convert.ToDecimal(v);
            if (MinValue != null && !(MinValue is DBNull) && d < Convert.ToDecimal(MinValue))
                return false;
            if (MaxValue != null && !(MaxValue is DBNull) && d > Convert.ToDecimal(MaxValue))
                return false;
            return true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down) || Multiline)
                return;
            object cur;
            if (!TryParse(Text, out cur))
                return;
            object next = Coerce(Convert.ToDecimal(cur) + (e.KeyCode == Keys.Up ? SpinIncrement : -SpinIncrement));
            if (InRange(next))
                Value = next;
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || ReadOnly || char.IsControl(e.KeyChar))
                return;
            string sep = Nfi.NumberDecimalSeparator;
            char c = e.KeyChar;
            if ((c == '.' || c == ',') && sep.Length == 1 && AllowsDecimals)
                c = sep[0];
            string candidate = Text.Substring(0, SelectionStart) + c + Text.Substring(SelectionStart + SelectionLength);
            if (!IsAcceptable(candidate, sep))
            {
                e.Handled = true;
                return;
            }
            if (c != e.KeyChar)
            {
                e.Handled = true;
                int pos = SelectionStart;
                SelectedText = c.ToString();
                SelectionStart = pos + 1;
            }
        }

        private bool IsAcceptable(string s, string sep)
        {
            int start = 0;
            if (s.StartsWith("-"))
            {
                if (!AllowsNegative)
                    return false;
                start = 1;
            }
            string body = s.Substring(start);
            int dot = body.IndexOf(sep, StringComparison.Ordinal);
            string ip = dot < 0 ? body : body.Substring(0, dot);
            string dp = dot < 0 ? string.Empty : body.Substring(dot + sep.Length);
            if (dot >= 0 && !AllowsDecimals)
                return false;
            foreach (char ch in ip + dp)
                if (!char.IsDigit(ch))
                    return false;
            if (intDigits >= 0 && ip.Length > intDigits)
                return false;
            if (decimals >= 0 && dp.Length > decimals)
                return false;
            return true;
        }
    }
}
