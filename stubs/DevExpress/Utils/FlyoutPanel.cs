// Stand-in for DevExpress.Utils.FlyoutPanel (commercial, not available here): a hidden panel that ShowPopup moves into a borderless window placed on its owner control.
// The window closes on a click outside it or Escape (CloseOnOuterClick), and when its owner control goes away or is no longer shown, whichever parent hides it
// (Mono raises no VisibleChanged on the controls inside a parent that is hidden).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Win;

namespace DevExpress.Utils
{
    public delegate void FlyoutPanelEventHandler(object sender, FlyoutPanelEventArgs e);

    public class FlyoutPanelEventArgs : EventArgs
    {
    }

    public class FlyoutPanelOptions
    {
        public PopupToolWindowAnchor AnchorType { get; set; }
        /// <summary>
        /// AnimationType is stored but never read in this stub, so the window appears at once;
        /// DevExpress's FlyoutPanel plays the chosen show animation.
        /// </summary>
        public PopupToolWindowAnimation AnimationType { get; set; }
        public bool CloseOnOuterClick { get; set; }
        public Point Location { get; set; }
    }

    public class FlyoutPanelBeakOptions
    {
        public Color BackColor { get; set; }
    }

    public class FlyoutPanelObjectInfo
    {
        internal FlyoutPanelObjectInfo(Form form) { Form = form; }
        public Form Form { get; }
    }

    public class FlyoutPanel : Panel, ISupportInitialize, IMessageFilter
    {
        // The popup window: Escape on it closes it when clicks outside do (Mono raises no Deactivate without a window manager).
        private sealed class PopupForm : Form
        {
            internal FlyoutPanel Panel;

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if (keyData == Keys.Escape && Panel.Options.CloseOnOuterClick)
                {
                    Panel.HidePopup();
                    return true;
                }
                return base.ProcessDialogKey(keyData);
            }
        }

        private Form popup;
        private readonly List<Control> watched = new List<Control>();
        private Control home;
        private Rectangle homeBounds;
        private DockStyle homeDock;
        private int homeIndex;

        public FlyoutPanel()
        {
            Visible = false;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; };
        }

        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
        public FlyoutPanelBeakOptions OptionsBeakPanel { get; } = new FlyoutPanelBeakOptions();
        /// <summary>
        /// LookAndFeel is never read here, so a skin set on it does not change how the panel is
        /// painted, unlike DevExpress, where it drives the skinned look.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; }
        public Control OwnerControl { get; set; }

        public event FlyoutPanelEventHandler Hidden;

        public FlyoutPanelObjectInfo GetCurrentObjectInfo() { return new FlyoutPanelObjectInfo(popup); }

        public void ShowPopup() { Show(null); }

        /// <summary>
        /// In this stub no beak is drawn: the same borderless window is shown with its top-left
        /// corner at screenLocation, whereas DevExpress shows a callout form whose beak points at
        /// that location.
        /// </summary>
        public void ShowBeakForm(Point screenLocation)
        {
            if (!OptionsBeakPanel.BackColor.IsEmpty) BackColor = OptionsBeakPanel.BackColor;
            Show(screenLocation);
        }

        private void Show(Point? at)
        {
            if (popup != null)
            {
                popup.Location = at ?? PopupLocation();
                popup.Activate();
                return;
            }
            home = Parent;
            homeBounds = Bounds;
            homeDock = Dock;
            homeIndex = home != null ? home.Controls.GetChildIndex(this) : 0;
            Size size = Size;
            home?.Controls.Remove(this);
            popup = new PopupForm
            {
                Panel = this, FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual,
                ClientSize = size, BackColor = BackColor,
            };
            Dock = DockStyle.Fill;
            Visible = true;
            popup.Controls.Add(this);
            popup.Location = at ?? PopupLocation(size);
            if (Options.CloseOnOuterClick) Application.AddMessageFilter(this);
            Control owner = OwnerControl ?? home;
            for (Control c = owner; c != null; c = c.Parent)
            {
                watched.Add(c);
                c.VisibleChanged += OwnerVisibleChanged;
            }
            if (owner != null) owner.Disposed += OwnerGone;
            Form ownerForm = owner == null ? null : owner.FindForm();
            if (ownerForm != null) popup.Show(ownerForm);
            else popup.Show();
        }

        private Point PopupLocation() { return PopupLocation(popup.ClientSize); }

        // Places the window on the owner control's screen rectangle as Options.AnchorType says.
        private Point PopupLocation(Size size)
        {
            Control owner = OwnerControl ?? home;
            if (Options.AnchorType == PopupToolWindowAnchor.Manual || owner == null) return Options.Location;
            Rectangle r = owner.RectangleToScreen(owner.ClientRectangle);
            switch (Options.AnchorType)
            {
                case PopupToolWindowAnchor.TopRight: return new Point(r.Right - size.Width, r.Top);
                case PopupToolWindowAnchor.Top: return new Point(r.Left + (r.Width - size.Width) / 2, r.Top);
                case PopupToolWindowAnchor.Right: return new Point(r.Right - size.Width, r.Top + (r.Height - size.Height) / 2);
                case PopupToolWindowAnchor.Control:
                    if (home != null) return home.PointToScreen(homeBounds.Location);
                    break;
            }
            return new Point(r.Left + (r.Width - size.Width) / 2, r.Top + (r.Height - size.Height) / 2);
        }

        private void OwnerVisibleChanged(object sender, EventArgs e)
        {
            if (!watched[0].Visible) HidePopup();
        }

        private void OwnerGone(object sender, EventArgs e) { HidePopup(); }

        // A mouse button pressed on the owner's window outside the popup closes it; the click goes on to where it was made.
        public bool PreFilterMessage(ref Message m)
        {
            if (popup == null || (m.Msg != 0x201 && m.Msg != 0x204 && m.Msg != 0x207 && m.Msg != 0xA1 && m.Msg != 0xA4)) return false;
            Control target = Control.FromHandle(m.HWnd);
            Control owner = OwnerControl ?? home;
            if (target != null && target.FindForm() != popup && owner != null && target.TopLevelControl == owner.TopLevelControl) HidePopup();
            return false;
        }

        public void HidePopup()
        {
            if (popup == null) return;
            Form f = popup;
            popup = null;
            Application.RemoveMessageFilter(this);
            foreach (Control c in watched) c.VisibleChanged -= OwnerVisibleChanged;
            if (watched.Count > 0) watched[0].Disposed -= OwnerGone;
            watched.Clear();
            f.Controls.Remove(this);
            Visible = false;
            Dock = homeDock;
            Bounds = homeBounds;
            if (home != null && !home.IsDisposed && !home.Disposing)
            {
                home.Controls.Add(this);
                home.Controls.SetChildIndex(this, Math.Min(homeIndex, home.Controls.Count - 1));
            }
            f.Close();
            f.Dispose();
            Hidden?.Invoke(this, new FlyoutPanelEventArgs());
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; };
            Padding = new Padding(2);
        }

        public FlyoutPanel FlyoutPanel { get; set; }
        public AppearanceObject Appearance { get; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
