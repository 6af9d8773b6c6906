// Stand-in for Infragistics.Win.UltraWinEditors.UltraNumericEditor / UltraCurrencyEditor / NumericType (commercial, not available here): numeric text boxes whose Value is an int, double or decimal.
using System;
using System.Globalization;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Double, Decimal, Currency }

    public class UltraNumericEditor : UltraEditorBase
    {
        private readonly NumberBox box = new NumberBox(typeof(int));
        private NumericType? numericType;

        public UltraNumericEditor()
        {
            box.ValueChanged += (s, e) => ValueChanged?.Invoke(this, EventArgs.Empty);
            box.TextChanged += (s, e) => OnTextChanged(e);
            Host(box, false);
        }

        public event EventHandler ValueChanged;

        // int by default; double for NumericType.Double; decimal for Decimal and Currency.
        public object Value { get { return box.Value; } set { box.Value = value; } }

        public override string Text { get { return box.Text; } set { box.Value = value; } }

        // Unset means integer (the vendor's default, which src never names).
        public NumericType NumericType
        {
            // Unset reports Double even though the box still holds int values; Infragistics has an
            // Integer member and reports it here by default.
            get { return numericType ?? NumericType.Double; }
            set
            {
                numericType = value;
                box.SetValueType(value == NumericType.Double ? typeof(double) : typeof(decimal));
            }
        }

        public string FormatString { get { return box.FormatString; } set { box.FormatString = value; box.Reformat(); } }
        public CultureInfo FormatProvider { get { return box.FormatProvider as CultureInfo; } set { box.FormatProvider = value; box.Reformat(); } }
        public string MaskInput { get { return box.MaskInput; } set { box.MaskInput = value; } }
        public object MinValue { get { return box.MinValue; } set { box.MinValue = value; } }
        public object MaxValue { get { return box.MaxValue; } set { box.MaxValue = value; } }
        public int SpinIncrement { get { return box.SpinIncrement; } set { box.SpinIncrement = value; } }
        /// <summary>
        /// These five properties are only stored and change nothing shown or typed, unlike
        /// Infragistics, where spin buttons, prompt characters, mask modes and edit mode take
        /// effect.
        /// </summary>
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public MaskMode MaskDisplayMode { get; set; }
        public MaskMode MaskClipMode { get; set; }
        public char PromptChar { get; set; }
        public bool AlwaysInEditMode { get; set; }

        public bool ReadOnly
        {
            get { return box.ReadOnly; }
            set { box.ReadOnly = value; ApplyAppearance(); }
        }

        public void SelectAll()
        {
            box.SelectAll();
        }

        internal override void ApplyAppearance()
        {
            base.ApplyAppearance();
            if (AppearanceOrNull?.TextHAlignSet == null)
                box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        }
    }

    public class UltraCurrencyEditor : UltraEditorBase
    {
        private readonly NumberBox box = new NumberBox(typeof(decimal));

        public UltraCurrencyEditor()
        {
            box.FormatString = "#,##0.00";
            box.MaskInput = "-nnn,nnn,nnn.nn";
            box.Reformat();
            box.ValueChanged += (s, e) => ValueChanged?.Invoke(this, EventArgs.Empty);
            box.TextChanged += (s, e) => OnTextChanged(e);
            Host(box, false);
        }

        public event EventHandler ValueChanged;

        public decimal Value { get { return box.Value == null || box.Value is DBNull ? 0m : (decimal)box.Value; } set { box.Value = value; } }

        public override string Text { get { return box.Text; } set { box.Value = value; } }

        public string FormatString { get { return box.FormatString; } set { box.FormatString = value; box.Reformat(); } }
        public CultureInfo FormatProvider { get { return box.FormatProvider as CultureInfo; } set { box.FormatProvider = value; box.Reformat(); } }

        public bool ReadOnly
        {
            get { return box.ReadOnly; }
            set { box.ReadOnly = value; ApplyAppearance(); }
        }

        internal override void ApplyAppearance()
        {
            base.ApplyAppearance();
            if (AppearanceOrNull?.TextHAlignSet == null)
                box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        }
    }
}
