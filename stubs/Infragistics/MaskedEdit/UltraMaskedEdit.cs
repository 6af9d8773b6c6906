// Stand-in for Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit (commercial, not available here): a masked text box (InputMask, or a date / time mask from EditAs); Value is a DateTime for date and time edits, the text otherwise.
using System;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public class UltraMaskedEdit : UltraEditorBase
    {
        /// <summary>
        /// Dates and times always use these fixed day/month/year and 24-hour formats with the
        /// invariant culture in this stub, unlike the library, whose date and time masks follow the
        /// current culture.
        /// </summary>
        private const string DateFormat = "dd/MM/yyyy", TimeFormat = "HH:mm";
        private readonly MaskedTextBox box = new MaskedTextBox();
        private EditAsType editAs;
        private string inputMask;
        private object assigned;
        private bool assigning;

        public UltraMaskedEdit()
        {
            box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            box.TextMaskFormat = MaskFormat.IncludeLiterals;
            box.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            box.HidePromptOnLeave = true;
            box.TextChanged += (s, e) =>
            {
                if (!assigning)
                    assigned = null;
                OnTextChanged(e);
            };
            // A click past the typed characters puts the caret after them, where typing goes on (Mono leaves it where
            // the click was and the characters typed there do not fit the mask).
            box.MouseUp += (s, e) =>
            {
                if (box.SelectionLength == 0 && box.MaskedTextProvider != null)
                    box.SelectionStart = Math.Min(box.SelectionStart, box.MaskedTextProvider.LastAssignedPosition + 1);
            };
            Host(box, false);
        }

        public EditAsType EditAs
        {
            get { return editAs; }
            set { editAs = value; ApplyMask(); }
        }

        public string InputMask
        {
            get { return inputMask; }
            set { inputMask = value; ApplyMask(); MaskChanged?.Invoke(this, new MaskChangedEventArgs()); }
        }

        public event MaskChangedEventHandler MaskChanged;

        public bool ReadOnly { get { return box.ReadOnly; } set { box.ReadOnly = value; ApplyAppearance(); } }

        // The text without prompt characters; empty when nothing has been typed.
        public override string Text
        {
            get
            {
                if (box.Mask.Length > 0 && box.MaskedTextProvider != null && box.MaskedTextProvider.AssignedEditPositionCount == 0)
                    return string.Empty;
                return box.Text;
            }
            set
            {
                string v = value ?? string.Empty;
                if (box.Mask.Length > 0 && v.Trim(' ', ':', '/', '-', '.', '_').Length == 0)
                    v = string.Empty;
                box.Text = v;
            }
        }

        // DateTime (or DBNull when empty / not a valid date) for date and time edits, otherwise the text.
        public object Value
        {
            get
            {
                if (assigned is DBNull)
                    return assigned;
                if (IsDateEdit)
                {
                    DateTime d;
                    string fmt = editAs == EditAsType.Time ? TimeFormat : DateFormat;
                    if (DateTime.TryParseExact(Text, fmt, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                        return editAs == EditAsType.Time || !(assigned is DateTime a) || a.Date != d ? d : a;
                    if (box.Mask.Length == 0 && DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
                        return d;
                    return DBNull.Value;
                }
                return Text;
            }
            set
            {
                assigning = true;
                try
                {
                    assigned = value;
                    if (value == null || value is DBNull)
                    {
                        box.Text = string.Empty;
                        box.SelectionStart = 0;
                    }
                    else if (value is DateTime d)
                        box.Text = d.ToString(editAs == EditAsType.Time ? TimeFormat : DateFormat, CultureInfo.InvariantCulture);
                    else
                        box.Text = Convert.ToString(value, CultureInfo.CurrentCulture);
                }
                finally
                {
                    assigning = false;
                }
            }
        }

        private bool IsDateEdit
        {
            get { return editAs == EditAsType.DateTime || editAs == EditAsType.Time || (editAs == EditAsType.UseDescendentMaskInfo && assigned is DateTime); }
        }

        public void Delete()
        {
            if (!box.ReadOnly && box.SelectionLength > 0)
                box.SelectedText = string.Empty;
        }

        public void SelectAll()
        {
            box.SelectAll();
        }

        private void ApplyMask()
        {
            string mask = inputMask;
            if (string.IsNullOrEmpty(mask))
                mask = editAs == EditAsType.DateTime ? "00/00/0000" : editAs == EditAsType.Time ? "00:00" : string.Empty;
            string text = Text;
            box.Mask = mask ?? string.Empty;
            Text = text;
        }
    }
}
