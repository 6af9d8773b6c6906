// Stand-in for DevExpress TextEdit, MemoEdit and SpinEdit (commercial, not available here): Windows Forms text and number boxes behind the EditValue model.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        private readonly TextBox box;
        private bool updating;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        protected TextEdit(RepositoryItemTextEdit properties) : base(properties)
        {
            box = new TextBox();
            box.TextChanged += Box_TextChanged;
            Forward(box);
            OnPropertiesChanged();
            Controls.Add(box);
            Size = new Size(100, 20);
        }

        public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)Item; } }

        public override string Text
        {
            get { return box == null ? string.Empty : box.Text; }
            set { EditValue = value; }
        }

        public void SelectAll() { box.SelectAll(); }

        private void Box_TextChanged(object sender, EventArgs e)
        {
            if (updating) return;
            if (!ChangeByUser(box.Text)) ShowValue();
            OnTextChanged(EventArgs.Empty);
        }

        protected override void OnEditValueChanged()
        {
            ShowValue();
            base.OnEditValueChanged();
        }

        private void ShowValue()
        {
            if (box == null) return;
            object v = EditValue;
            string text = v == null || v is DBNull ? string.Empty : Convert.ToString(v, CultureInfo.CurrentCulture);
            if (box.Text == text) return;
            updating = true;
            box.Text = text;
            updating = false;
            OnTextChanged(EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            if (box == null) return;
            RepositoryItemTextEdit p = Properties;
            box.ReadOnly = p.ReadOnly;
            box.CharacterCasing = p.CharacterCasing;
            box.PasswordChar = p.PasswordChar;
            box.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None
                : p.BorderStyle == BorderStyles.Simple || p.BorderStyle == BorderStyles.Flat ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
            box.Font = p.Appearance.GetFont(Font);
            box.BackColor = p.Appearance.GetBackColor(SystemColors.Window);
            box.ForeColor = p.Appearance.GetForeColor(SystemColors.WindowText);
            HorizontalAlignment a = HorizontalAlignment.Left;
            if (p.Appearance.GetHAlignment(Utils.HorzAlignment.Near) == Utils.HorzAlignment.Center) a = HorizontalAlignment.Center;
            else if (p.Appearance.GetHAlignment(Utils.HorzAlignment.Near) == Utils.HorzAlignment.Far) a = HorizontalAlignment.Right;
            box.TextAlign = a;
            ApplyMultiline(box);
            PerformLayout();
        }

        internal virtual void ApplyMultiline(TextBox b) { }

        // The box is sized here rather than docked: Mono keeps the last explicitly set height of a text box.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (box != null) box.SetBounds(0, 0, ClientSize.Width, ClientSize.Height);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            OnPropertiesChanged();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit()) { }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)Item; } }

        internal override void ApplyMultiline(TextBox b)
        {
            b.Multiline = true;
            b.AutoSize = false;
            b.WordWrap = true;
            b.AcceptsReturn = true;
            b.ScrollBars = Properties.ScrollBars;
        }
    }

    // EditValue is a decimal, as the user enters it with the spin box.
    public class SpinEdit : BaseEdit
    {
        private readonly NumericUpDown spin;
        private bool updating;

        /// <summary>
        /// In DevExpress, SpinEdit.Properties is a RepositoryItemSpinEdit, and MinValue and
        /// MaxValue both 0 mean no limit. This stub uses plain text-edit settings and a fixed range
        /// of ±999999999 instead. ShowValue clamps the shown number to that range, while EditValue
        /// keeps the unclamped decimal.
        /// </summary>
        public SpinEdit() : base(new RepositoryItemTextEdit())
        {
            spin = new NumericUpDown { Dock = DockStyle.Fill, Minimum = -999999999m, Maximum = 999999999m };
            spin.ValueChanged += (s, e) =>
            {
                if (updating) return;
                if (!ChangeByUser(spin.Value)) ShowValue();
                OnTextChanged(EventArgs.Empty);
            };
            Forward(spin);
            Controls.Add(spin);
            Size = new Size(100, 20);
            base.EditValue = 0m;
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value == null || value is DBNull ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
        }

        public override string Text
        {
            get { return spin == null ? string.Empty : Convert.ToDecimal(EditValue).ToString(CultureInfo.CurrentCulture); }
            set
            {
                decimal d;
                EditValue = decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0m;
            }
        }

        protected override void OnEditValueChanged()
        {
            ShowValue();
            base.OnEditValueChanged();
        }

        private void ShowValue()
        {
            if (spin == null) return;
            decimal d = Convert.ToDecimal(EditValue);
            if (spin.Value == d) return;
            updating = true;
            spin.Value = Math.Max(spin.Minimum, Math.Min(spin.Maximum, d));
            updating = false;
        }

        protected override void OnPropertiesChanged()
        {
            // Only ReadOnly is applied here, and the appearance and border settings that
            // DevExpress's SpinEdit uses are ignored.
            if (spin != null) spin.ReadOnly = Item.ReadOnly;
        }
    }
}
