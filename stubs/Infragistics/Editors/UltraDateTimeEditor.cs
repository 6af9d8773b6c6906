// Stand-in for Infragistics.Win.UltraWinEditors.UltraDateTimeEditor (commercial, not available here): a date text box with a calendar drop-down; Value is a DateTime or null when empty.
using System;
using System.Globalization;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraDateTimeEditor : UltraEditorBase
    {
        private readonly DateBox box = new DateBox(null);
        private ButtonDisplayStyle dropDownButtonDisplayStyle;
        private string maskInput;

        public UltraDateTimeEditor()
        {
            box.ValueChanged += (s, e) => ValueChanged?.Invoke(this, EventArgs.Empty);
            box.TextChanged += (s, e) => OnTextChanged(e);
            Host(box, true);
        }

        public event EventHandler ValueChanged;

        public object Value { get { return box.Value; } set { box.Value = value; } }

        public DateTime DateTime
        {
            get { return box.Value is DateTime d ? d : DateTime.MinValue; }
            set { box.Value = value; }
        }

        public override string Text { get { return box.Text; } set { box.Text = value; } }

        public string FormatString { get { return box.FormatString; } set { box.FormatString = value; box.ShowText(); } }
        public CultureInfo FormatProvider { get { return box.FormatProvider as CultureInfo; } set { box.FormatProvider = value; box.ShowText(); } }
        // An input mask such as "dd/mm/yyyy" (or "mm/dd/yyyy hh:mm"): gives the date format when FormatString is not set.
        public string MaskInput
        {
            get { return maskInput; }
            set
            {
                maskInput = value;
                box.MaskFormat = MaskToFormat(value);
                box.ShowText();
            }
        }

        private static string MaskToFormat(string mask)
        {
            if (string.IsNullOrEmpty(mask))
                return null;
            string[] parts = mask.Split(' ');
            parts[0] = parts[0].Replace("mm", "MM").Replace("DD", "dd").Replace("YYYY", "yyyy");
            for (int i = 1; i < parts.Length; i++)
                parts[i] = parts[i].Replace("hh", "HH");
            return string.Join(" ", parts);
        }

        public ButtonDisplayStyle DropDownButtonDisplayStyle
        {
            get { return dropDownButtonDisplayStyle; }
            set { dropDownButtonDisplayStyle = value; PerformLayout(); Invalidate(); }
        }

        public bool ReadOnly
        {
            get { return box.ReadOnly; }
            set { box.ReadOnly = value; ApplyAppearance(); }
        }

        public void SelectAll()
        {
            box.SelectAll();
        }

        /// <summary>
        /// Any style but Never keeps the drop-down button shown at all times, whereas Infragistics
        /// shows it only on hover or focus for its OnMouseEnter and OnFocus styles.
        /// </summary>
        internal override bool ShowButton { get { return dropDownButtonDisplayStyle != ButtonDisplayStyle.Never; } }

        internal override void OnButtonClick()
        {
            box.Focus();
            box.ShowDropDown(this);
        }
    }
}
