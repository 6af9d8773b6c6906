// Stand-in for DevExpress.XtraEditors.Repository (commercial, not available here): editor settings shared by stand-alone editors and grid cells.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly, autoHeight = true;
        private string nullText;
        private BorderStyles borderStyle;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnChanged();
            LookAndFeel = new UserLookAndFeel();
        }

        // Raised when a setting changes, so the editor that owns these settings can show it.
        internal event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        protected void Set<T>(ref T field, T value) { field = value; OnChanged(); }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; }
        public string Name { get; set; }
        public bool ReadOnly { get { return readOnly; } set { Set(ref readOnly, value); } }
        public bool AutoHeight { get { return autoHeight; } set { Set(ref autoHeight, value); } }
        public string NullText { get { return nullText; } set { Set(ref nullText, value); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { Set(ref borderStyle, value); } }

        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;

        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }

        public void BeginInit() { }
        public void EndInit() { OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private CharacterCasing characterCasing;
        private char passwordChar;
        private string nullValuePrompt;

        public CharacterCasing CharacterCasing { get { return characterCasing; } set { Set(ref characterCasing, value); } }
        public char PasswordChar { get { return passwordChar; } set { Set(ref passwordChar, value); } }
        /// <summary>
        /// NullValuePrompt is only stored here and the text box never shows it, while DevExpress's
        /// text editors draw this prompt as a hint while the value is empty.
        /// </summary>
        public string NullValuePrompt { get { return nullValuePrompt; } set { Set(ref nullValuePrompt, value); } }
        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars scrollBars = ScrollBars.Vertical;
        public ScrollBars ScrollBars { get { return scrollBars; } set { Set(ref scrollBars, value); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { Set(ref textEditStyle, value); } }
        public BorderStyles ButtonsStyle { get; set; }

        public event EventHandler Click;
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }

        // The picture of the first visible glyph button, shown in grid cells that hide the text.
        internal Image GlyphImage
        {
            get
            {
                foreach (EditorButton b in Buttons)
                    if (b.Visible && b.ImageOptions.Image != null) return b.ImageOptions.Image;
                return null;
            }
        }
    }

    /// <summary>
    /// Empty in this stub, while DevExpress's RepositoryItemComboBox has an Items list that holds
    /// its drop-down entries.
    /// </summary>
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        private object dataSource;
        private string displayMember, valueMember;

        public object DataSource { get { return dataSource; } set { Set(ref dataSource, value); } }
        public string DisplayMember { get { return displayMember; } set { Set(ref displayMember, value); } }
        public string ValueMember { get { return valueMember; } set { Set(ref valueMember, value); } }

        internal IList List { get { return dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList; } }

        internal PropertyDescriptor Member(string name)
        {
            if (dataSource == null || string.IsNullOrEmpty(name)) return null;
            return ListBindingHelper.GetListItemProperties(dataSource).Find(name, true);
        }

        internal object FindItem(object value)
        {
            IList list = List;
            PropertyDescriptor vm = Member(valueMember);
            if (list == null || value == null || value is DBNull) return null;
            foreach (object item in list)
            {
                object v = vm != null ? vm.GetValue(item) : item;
                if (Equals(v, value) || (v != null && v.ToString() == value.ToString())) return item;
            }
            return null;
        }

        internal object GetValue(object item)
        {
            PropertyDescriptor vm = Member(valueMember);
            return vm != null ? vm.GetValue(item) : item;
        }

        internal string GetDisplayText(object value)
        {
            object item = FindItem(value);
            if (item == null) return string.Empty;
            PropertyDescriptor dm = Member(displayMember);
            object text = dm != null ? dm.GetValue(item) : item;
            return text == null ? string.Empty : text.ToString();
        }
    }

    /// <summary>
    /// Empty here, while DevExpress's RepositoryItemLookUpEdit also has a Columns collection that
    /// lays out its drop-down list.
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public GridView PopupView { get; set; }
    }

    public class CheckEditImageOptions
    {
        public Image ImageChecked { get; set; }
        public Image ImageUnchecked { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;
        private CheckStyles checkStyle;

        public string Caption { get { return caption; } set { Set(ref caption, value); } }
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
        public CheckStyles CheckStyle { get { return checkStyle; } set { Set(ref checkStyle, value); } }
        public HorzAlignment GlyphAlignment { get; set; }
        public VertAlignment GlyphVerticalAlignment { get; set; }

        // The user-defined picture for a state, or null when the standard box is drawn.
        internal Image GetImage(bool isChecked)
        {
            if (checkStyle != CheckStyles.UserDefined) return null;
            return isChecked ? ImageOptions.ImageChecked : ImageOptions.ImageUnchecked;
        }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
    }

    public class PictureEditImageOptions
    {
        public Image Image { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode { get { return sizeMode; } set { Set(ref sizeMode, value); } }
        /// <summary>
        /// Apart from SizeMode and InitialImageOptions, the picture settings are only stored here.
        /// In DevExpress they drive features such as the camera menu item, wheel scrolling and
        /// zoom, scrollbars and drag scrolling, and this stub offers none of them.
        /// </summary>
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowScrollOnMouseWheel { get; set; }
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public DefaultBoolean AllowAnimationOnValueChanged { get; set; }
        public bool AllowScrollViaMouseDrag { get; set; }
        public PictureEditImageOptions InitialImageOptions { get; } = new PictureEditImageOptions();
        public bool ShowScrollBars { get; set; }
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public double ZoomAcceleration { get; set; }

        private static readonly ConditionalWeakTable<byte[], Image> decoded = new ConditionalWeakTable<byte[], Image>();

        // Turns an edit value (an Image or the bytes of one) into a picture; bytes are decoded once.
        internal static Image ToImage(object value)
        {
            if (value is Image) return (Image)value;
            byte[] bytes = value as byte[];
            if (bytes == null || bytes.Length == 0) return null;
            return decoded.GetValue(bytes, b =>
            {
                try { return (Image)new ImageConverter().ConvertFrom(b); }
                catch (Exception) { return null; }
            });
        }

        // Draws a picture into a box; Squeeze keeps small pictures at their own size, Clip draws them as they are.
        internal void DrawImage(Graphics g, Image img, Rectangle box)
        {
            if (img == null || box.Width <= 0 || box.Height <= 0) return;
            Rectangle r;
            bool fits = img.Width <= box.Width && img.Height <= box.Height;
            if (sizeMode == PictureSizeMode.Stretch) r = box;
            else if (sizeMode == PictureSizeMode.Clip || (sizeMode == PictureSizeMode.Squeeze && fits))
                r = new Rectangle(box.X + (box.Width - img.Width) / 2, box.Y + (box.Height - img.Height) / 2, img.Width, img.Height);
            else
            {
                double k = Math.Min((double)box.Width / img.Width, (double)box.Height / img.Height);
                int w = (int)(img.Width * k), h = (int)(img.Height * k);
                r = new Rectangle(box.X + (box.Width - w) / 2, box.Y + (box.Height - h) / 2, w, h);
            }
            g.DrawImage(img, r);
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem i in items) Add(i);
        }
    }
}
