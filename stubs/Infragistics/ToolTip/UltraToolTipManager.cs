// Stand-in for Infragistics UltraWinToolTip (commercial, not available here): per-control tooltips (title + text) shown on hover or on demand through a Windows Forms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo() { }

        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            ToolTipImage = toolTipImage;
            ToolTipTitle = toolTipTitle;
            Enabled = enabled;
        }

        public string ToolTipText { get; set; }

        public string ToolTipTitle { get; set; }

        /// <summary>
        /// Kept but never drawn in this stub, since the WinForms ToolTip shows only title and text,
        /// whereas the library shows the chosen image in the tip.
        /// </summary>
        public ToolTipImage ToolTipImage { get; set; }

        public DefaultableBoolean Enabled { get; set; }
    }

    public class UltraToolTipManager : Component
    {
        private readonly Dictionary<Control, UltraToolTipInfo> tips = new Dictionary<Control, UltraToolTipInfo>();
        private readonly ToolTip toolTip = new ToolTip { ShowAlways = true };
        private Control shownOn;

        public UltraToolTipManager()
        {
            toolTip.Popup += OnPopup;
        }

        public UltraToolTipManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public Control ContainingControl { get; set; }

        // The info for control, created empty the first time it is asked for.
        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            UltraToolTipInfo info;
            if (!tips.TryGetValue(control, out info))
            {
                info = new UltraToolTipInfo();
                SetUltraToolTip(control, info);
            }
            return info;
        }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            tips[control] = info;
            toolTip.SetToolTip(control, IsShown(info) ? info.ToolTipText : null);
        }

        public void ShowToolTip(Control control)
        {
            UltraToolTipInfo info;
            if (!tips.TryGetValue(control, out info) || !IsShown(info) || !control.IsHandleCreated)
                return;
            HideToolTip();
            shownOn = control;
            toolTip.ToolTipTitle = info.ToolTipTitle ?? string.Empty;
            Point p = control.PointToClient(Cursor.Position);
            toolTip.Show(info.ToolTipText, control, p.X + 12, p.Y + 16);
        }

        public void HideToolTip()
        {
            if (shownOn != null && !shownOn.IsDisposed)
                toolTip.Hide(shownOn);
            shownOn = null;
        }

        private static bool IsShown(UltraToolTipInfo info)
        {
            return info != null && info.Enabled != DefaultableBoolean.False && !string.IsNullOrEmpty(info.ToolTipText);
        }

        // Hover tips: take the text and title current at the moment the tip opens.
        private void OnPopup(object sender, PopupEventArgs e)
        {
            UltraToolTipInfo info;
            if (e.AssociatedControl != null && tips.TryGetValue(e.AssociatedControl, out info))
            {
                if (!IsShown(info))
                {
                    e.Cancel = true;
                    return;
                }
                toolTip.ToolTipTitle = info.ToolTipTitle ?? string.Empty;
                if (shownOn == null)
                    toolTip.SetToolTip(e.AssociatedControl, info.ToolTipText);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
