// Stand-in for Infragistics.Win.UltraWinEditors.TextEditorControlBase / UltraTextEditor (commercial, not available here): a text box whose Value keeps the object assigned to it (DBNull, numbers, dates) until the user edits the text.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public abstract class TextEditorControlBase : UltraEditorBase
    {
        internal readonly TextBox textBox = new PressTextBox();
        private object value = DBNull.Value;
        private bool valueFromText;
        private bool settingText;
        private string nullText;
        private Appearance nullTextAppearance;
        private bool nullTextShown, togglingNullText;
        private UIElementBorderStyle? borderStyle;

        protected TextEditorControlBase()
        {
            textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox.TextChanged += TextBoxTextChanged;
            textBox.Leave += (s, e) => ShowNullText();
            textBox.Enter += (s, e) => HideNullText();
            textBox.Validating += TextBoxValidating;
            Host(textBox, false);
        }

        public event EventHandler ValueChanged;
        public event BeforeExitEditModeEventHandler BeforeExitEditMode;

        // The assigned object until the text is edited; then the text. DBNull before anything is set, as the screens' checks expect.
        public object Value
        {
            get { return valueFromText ? Text : value; }
            set
            {
                object old = Value;
                this.value = value;
                valueFromText = false;
                SetTextSilently(FormatValue(value));
                if (!Equals(old, Value))
                    OnValueChanged(EventArgs.Empty);
            }
        }

        public override string Text
        {
            get { return nullTextShown ? string.Empty : textBox.Text; }
            set
            {
                HideNullText();
                textBox.Text = value ?? string.Empty;
                ShowNullText();
            }
        }

        public bool ReadOnly
        {
            get { return textBox.ReadOnly; }
            set
            {
                textBox.ReadOnly = value;
                ApplyAppearance();
            }
        }

        public int MaxLength { get { return textBox.MaxLength; } set { textBox.MaxLength = value; } }
        public CharacterCasing CharacterCasing { get { return textBox.CharacterCasing; } set { textBox.CharacterCasing = value; } }
        public bool Multiline { get { return textBox.Multiline; } set { textBox.Multiline = value; PerformLayout(); } }
        public char PasswordChar { get { return textBox.PasswordChar; } set { textBox.PasswordChar = value; } }
        public ScrollBars Scrollbars { get { return textBox.ScrollBars; } set { textBox.ScrollBars = value; } }
        public bool AcceptsReturn { get { return textBox.AcceptsReturn; } set { textBox.AcceptsReturn = value; } }
        public bool AcceptsTab { get { return textBox.AcceptsTab; } set { textBox.AcceptsTab = value; } }
        public bool AlwaysInEditMode { get; set; }
        public UIElementBorderStyle BorderStyle
        {
            get { return borderStyle ?? UIElementBorderStyle.Solid; }
            set { borderStyle = value; Invalidate(); }
        }

        public string NullText
        {
            get { return nullText; }
            set
            {
                HideNullText();
                nullText = value;
                ShowNullText();
            }
        }

        public Appearance NullTextAppearance
        {
            get { return nullTextAppearance ?? (nullTextAppearance = new Appearance()); }
            set { nullTextAppearance = value; }
        }

        public void SelectAll()
        {
            HideNullText();
            textBox.SelectAll();
        }

        internal override bool DrawsBorder { get { return borderStyle != UIElementBorderStyle.None; } }

        internal override void ApplyAppearance()
        {
            base.ApplyAppearance();
            if (textBox.ReadOnly && (AppearanceOrNull == null || AppearanceOrNull.BackColor.IsEmpty))
                textBox.BackColor = BackColor;
            if (nullTextShown)
                textBox.ForeColor = NullTextColor;
        }

        internal virtual string FormatValue(object v)
        {
            if (v == null || v is DBNull)
                return string.Empty;
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        private void SetTextSilently(string text)
        {
            settingText = true;
            try
            {
                Text = text;
            }
            finally
            {
                settingText = false;
            }
        }

        private void TextBoxTextChanged(object sender, EventArgs e)
        {
            if (nullTextShown || togglingNullText)
                return;
            if (!settingText)
            {
                // Once the value is the text, each edit of the text changes it.
                object old = valueFromText ? null : Value;
                valueFromText = true;
                if (!Equals(old, Value))
                    OnValueChanged(EventArgs.Empty);
            }
            OnTextChanged(EventArgs.Empty);
        }

        private void TextBoxValidating(object sender, CancelEventArgs e)
        {
            if (LeaveWithheld)
                return;
            var args = new BeforeExitEditModeEventArgs();
            BeforeExitEditMode?.Invoke(this, args);
            if (args.Cancel)
                e.Cancel = true;
        }

        private Color NullTextColor
        {
            get
            {
                Color c = nullTextAppearance?.ForeColor ?? Color.Empty;
                return c.IsEmpty ? SystemColors.GrayText : c;
            }
        }

        private void ShowNullText()
        {
            if (nullTextShown || string.IsNullOrEmpty(nullText) || textBox.Focused || textBox.Text.Length > 0)
                return;
            nullTextShown = true;
            togglingNullText = true;
            textBox.Text = nullText;
            togglingNullText = false;
            textBox.ForeColor = NullTextColor;
        }

        private void HideNullText()
        {
            if (!nullTextShown)
                return;
            nullTextShown = false;
            togglingNullText = true;
            textBox.Text = string.Empty;
            togglingNullText = false;
            ApplyAppearance();
        }

        // Mono's text box takes the focus on a left press, and the press's own handling then selects it again: when a field's
        // check refused the first move with its box, the second ran the check and showed the box once more. A press whose
        // focus move was refused ends there, as Mono's press handling does after a refused selection.
        private sealed class PressTextBox : TextBox
        {
            protected override void WndProc(ref Message m)
            {
                if (m.Msg == 0x0201 && !Focused && !Focus())
                    return;
                base.WndProc(ref m);
            }

            // Alt+Down is a key of the box (Windows moves no focus on Alt with an arrow): Mono would pre-process it as a dialog arrow key and move the focus on.
            protected override bool IsInputKey(Keys keyData)
            {
                return keyData == (Keys.Alt | Keys.Down) || base.IsInputKey(keyData);
            }
        }
    }

    public class UltraTextEditor : TextEditorControlBase
    {
        public UltraTextEditor()
        {
        }
    }
}
