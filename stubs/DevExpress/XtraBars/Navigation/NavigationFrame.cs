// Stand-in for DevExpress.XtraBars.Navigation (commercial, not available here): a frame that shows one of its pages at a time.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : Panel
    {
    }

    public class NavigationPage : NavigationPageBase
    {
        public string Caption { get; set; }
    }

    public class TransitionAnimationProperties
    {
        public int FrameCount { get; set; }
        public int FrameInterval { get; set; }
    }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        private readonly NavigationFrame frame;
        internal NavigationPageCollection(NavigationFrame frame) { this.frame = frame; }

        public void AddRange(NavigationPageBase[] pages)
        {
            foreach (NavigationPageBase p in pages) Add(p);
        }

        protected override void InsertItem(int index, NavigationPageBase item)
        {
            if (Contains(item)) return;
            base.InsertItem(index, item);
            frame.PageAdded(item);
        }
    }

    // Only the selected page is visible; the others stay in Controls, hidden.
    public class NavigationFrame : Control, ISupportInitialize
    {
        private NavigationPageBase selectedPage;

        public NavigationFrame()
        {
            Pages = new NavigationPageCollection(this);
        }

        public NavigationPageCollection Pages { get; }
        /// <summary>
        /// TransitionAnimationProperties and AllowTransitionAnimation are never read in this stub,
        /// so SelectedPage switches pages at once; DevExpress's NavigationFrame can animate the
        /// switch.
        /// </summary>
        public TransitionAnimationProperties TransitionAnimationProperties { get; } = new TransitionAnimationProperties();
        public DefaultBoolean AllowTransitionAnimation { get; set; }

        public NavigationPageBase SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (value != null && !Pages.Contains(value)) Pages.Add(value);
                selectedPage = value;
                foreach (NavigationPageBase p in Pages)
                {
                    p.Visible = p == value;
                    if (p == value) p.BringToFront();
                }
            }
        }

        public int SelectedPageIndex
        {
            get { return selectedPage == null ? -1 : Pages.IndexOf(selectedPage); }
            set { SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null; }
        }

        internal void PageAdded(NavigationPageBase page)
        {
            page.Dock = DockStyle.Fill;
            if (!Controls.Contains(page)) Controls.Add(page);
            if (selectedPage == null) selectedPage = page;
            page.Visible = page == selectedPage;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            NavigationPageBase page = e.Control as NavigationPageBase;
            if (page != null && !Pages.Contains(page)) Pages.Add(page);
        }

        public void BeginInit() { }
        public void EndInit() { SelectedPage = selectedPage; }
    }
}
