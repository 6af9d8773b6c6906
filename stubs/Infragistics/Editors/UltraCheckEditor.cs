// Stand-in for Infragistics.Win.UltraWinEditors.UltraCheckEditor (commercial, not available here): a check box with Checked/CheckState, CheckedChanged events and appearances.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraCheckEditor : UltraEditorBase
    {
        private readonly CheckBox box = new CheckBox();
        private Appearance checkedAppearance;

        public UltraCheckEditor()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Empty;
            box.AutoSize = false;
            box.UseVisualStyleBackColor = false;
            box.CheckedChanged += (s, e) =>
            {
                ApplyAppearance();
                CheckedValueChanged?.Invoke(this, EventArgs.Empty);
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            };
            Host(box, false);
        }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckedValueChanged;

        public bool Checked { get { return box.Checked; } set { box.Checked = value; } }
        public CheckState CheckState { get { return box.CheckState; } set { box.CheckState = value; } }
        public ContentAlignment CheckAlign { get { return box.CheckAlign; } set { box.CheckAlign = value; } }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        /// <summary>
        /// GlyphInfo is only stored in this stub and never read, so the box keeps the standard
        /// Windows Forms check glyph, whereas Infragistics draws the check from the glyph set it is
        /// given.
        /// </summary>
        public GlyphInfoBase GlyphInfo { get; set; }

        public override string Text { get { return box.Text; } set { box.Text = value; } }

        public Appearance CheckedAppearance
        {
            get { return checkedAppearance ?? (checkedAppearance = new Appearance()); }
            set { checkedAppearance = value; ApplyAppearance(); }
        }

        internal override bool DrawsBorder { get { return false; } }

        internal override void ApplyAppearance()
        {
            base.ApplyAppearance();
            Appearance a = AppearanceOrNull;
            Color back = a?.EffectiveBackColor(Enabled) ?? Color.Empty;
            box.BackColor = back.IsEmpty ? BackColor : back;
            if (a?.TextHAlignSet != null || a?.TextVAlignSet != null)
                box.TextAlign = Appearance.ToContentAlignment(a.TextHAlign, a.TextVAlign);
            box.Image = a?.ResolveImage(null);
            if (box.Checked && checkedAppearance != null)
            {
                if (!checkedAppearance.ForeColor.IsEmpty)
                    box.ForeColor = checkedAppearance.ForeColor;
                if (!checkedAppearance.BackColor.IsEmpty)
                    box.BackColor = checkedAppearance.BackColor;
                Font f = checkedAppearance.ResolveFont(box.Font);
                if (f != null)
                    box.Font = f;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            box.SetBounds(0, 0, Width, Height);
        }
    }
}
