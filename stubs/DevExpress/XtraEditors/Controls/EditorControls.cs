// Stand-in for DevExpress.XtraEditors.Controls (commercial, not available here): editor buttons, the value-changing event and the editor enums src uses.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat }
    public enum CameraMenuItemVisibility { Auto }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }
    public enum CheckStyles { Standard, UserDefined }
    public enum ButtonPredefines { Combo, Glyph }
    public enum TextEditStyles { Standard, HideTextEditor }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Visible = true;
            ImageOptions = new EditorButtonImageOptions();
        }

        /// <summary>
        /// Only visible and imageOptions are kept; kind, caption, width, enabled, isLeft, shortcut,
        /// appearances, tool tip and tag are dropped here, though DevExpress's EditorButton exposes
        /// each of these as a property.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor)
        {
            Visible = visible;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions();
        }

        internal bool Visible { get; }
        internal EditorButtonImageOptions ImageOptions { get; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons) Add(b);
        }
    }
}
