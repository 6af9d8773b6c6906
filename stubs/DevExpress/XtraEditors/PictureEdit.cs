// Stand-in for DevExpress PictureEdit (commercial, not available here): shows the picture held in EditValue (an Image or its bytes).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Only draws the picture, while DevExpress's PictureEdit also offers a context menu to cut,
    /// copy, paste, load and save it; this stub has no such menu.
    /// </summary>
    public class PictureEdit : BaseEdit
    {
        public PictureEdit() : base(new RepositoryItemPictureEdit())
        {
            Size = new Size(100, 96);
        }

        public RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)Item; } }

        private Image image;

        public Image Image
        {
            get { return image; }
            set { EditValue = value; }
        }

        protected override void OnEditValueChanged()
        {
            image = RepositoryItemPictureEdit.ToImage(EditValue);
            base.OnEditValueChanged();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            RepositoryItemPictureEdit p = Properties;
            Image img = Image ?? p.InitialImageOptions.Image;
            Rectangle box = ClientRectangle;
            if (img != null) p.DrawImage(e.Graphics, img, box);
            else if (!string.IsNullOrEmpty(p.NullText))
                TextRenderer.DrawText(e.Graphics, p.NullText, Font, box, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            if (p.BorderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, box, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Color back = Properties.Appearance.GetBackColor(Color.Empty);
            if (!back.IsEmpty) using (SolidBrush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
        }
    }
}
