// Stand-in for Infragistics.Win.UltraWinEditors.UltraColorPicker and UltraControlContainerEditor (commercial, not available here).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraColorPicker : UltraEditorBase
    {
        private Color color = Color.Black;

        public UltraColorPicker()
        {
            SetStyle(ControlStyles.Selectable, true);
        }

        public Color Color
        {
            get { return color; }
            set { color = value; Invalidate(); ColorChanged?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler ColorChanged;

        internal override bool ShowButton { get { return true; } }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var swatch = new Rectangle(3, 3, Math.Max(0, Height - 6) * 2, Math.Max(0, Height - 6));
            using (var b = new SolidBrush(color))
                e.Graphics.FillRectangle(b, swatch);
            e.Graphics.DrawRectangle(Pens.Gray, swatch);
            var tr = new Rectangle(swatch.Right + 4, 0, Math.Max(0, ButtonRect.Left - swatch.Right - 4), Height);
            TextRenderer.DrawText(e.Graphics, color.IsNamedColor ? color.Name : string.Format("{0}, {1}, {2}", color.R, color.G, color.B), Font, tr, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        internal override void OnButtonClick()
        {
            // The button opens the standard Windows Forms ColorDialog in this stub, whereas
            // Infragistics UltraColorPicker drops down its own color palette under the control.
            using (var dlg = new ColorDialog { Color = color })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK)
                    Color = dlg.Color;
        }
    }

    public class UltraControlContainerEditor : Component, ISupportInitialize
    {
        public UltraControlContainerEditor(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>
        /// ContainingControl is only stored here, and BeginInit and EndInit do nothing; the
        /// Infragistics editor shows and edits values through the control it is given, which this
        /// stub never uses.
        /// </summary>
        public Control ContainingControl { get; set; }
        public string Name { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
