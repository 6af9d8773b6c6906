// Stand-in for DevExpress.XtraSplashScreen.SplashScreenManager (commercial, not available here): shows the given wait form over its parent until CloseWaitForm.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        private readonly Control parent;
        private readonly Type waitFormType;
        private Form waitForm;

        public SplashScreenManager(Control parentControl, Type waitFormType, bool useFadeIn, bool useFadeOut, Type parentType)
        {
            parent = parentControl;
            this.waitFormType = waitFormType;
        }

        // Milliseconds the wait form stays up after CloseWaitForm is called.
        public int ClosingDelay { get; set; }

        // The work that follows runs on the UI thread (it blocks painting), so the form is painted once before this returns.
        public void ShowWaitForm()
        {
            if (waitForm != null) return;
            waitForm = (Form)Activator.CreateInstance(waitFormType);
            waitForm.StartPosition = FormStartPosition.Manual;
            waitForm.ShowInTaskbar = false;
            Form owner = parent == null ? null : parent.FindForm();
            Rectangle r = owner != null ? owner.Bounds : Screen.PrimaryScreen.WorkingArea;
            waitForm.Location = new Point(r.Left + (r.Width - waitForm.Width) / 2, r.Top + (r.Height - waitForm.Height) / 2);
            if (owner != null) waitForm.Show(owner);
            else waitForm.Show();
            waitForm.Refresh();
        }

        public void CloseWaitForm()
        {
            Form f = waitForm;
            if (f == null) return;
            waitForm = null;
            if (ClosingDelay <= 0) { f.Close(); f.Dispose(); return; }
            Timer t = new Timer { Interval = ClosingDelay };
            t.Tick += (s, e) => { t.Dispose(); f.Close(); f.Dispose(); };
            t.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CloseWaitForm();
            base.Dispose(disposing);
        }
    }
}
