// Stand-in for DevExpress.LookAndFeel (commercial, not available here): skin settings are kept but Windows Forms draws the controls.
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat }

    public class UserLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public LookAndFeelStyle Style { get; set; }
        public Color SkinMaskColor { get; set; }
        public string SkinName { get; set; }
        public bool UseWindowsXPTheme { get; set; }
    }
}
