// Stand-in for the DevExpress XtraEditors base classes (commercial, not available here): look-and-feel holder and the edit-value logic of all editors.
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control
    {
        public BaseControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    // EditValue is the value the editor holds. Code that sets it raises EditValueChanged only;
    // a change made by the user first raises EditValueChanging, whose handlers may cancel it.
    public abstract class BaseEdit : BaseControl
    {
        private object editValue;

        protected BaseEdit(RepositoryItem properties)
        {
            Item = properties;
            Item.Changed += (s, e) => OnPropertiesChanged();
        }

        internal RepositoryItem Item { get; }

        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                OnEditValueChanged();
            }
        }

        // Applies a value the user entered; returns false when it was cancelled or the editor is read-only.
        protected bool ChangeByUser(object newValue)
        {
            if (Item.ReadOnly) return false;
            if (Equals(editValue, newValue)) return true;
            ChangingEventArgs e = new ChangingEventArgs(editValue, newValue);
            EditValueChanging?.Invoke(this, e);
            if (!e.Cancel) Item.RaiseEditValueChanging(this, e);
            if (e.Cancel) return false;
            editValue = e.NewValue;
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            Invalidate();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Item.RaiseEditValueChanged(this);
        }

        protected virtual void OnPropertiesChanged()
        {
            Invalidate();
        }

        // Key and mouse events of an inner Windows Forms control are passed on as the editor's own.
        protected void Forward(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
        }
    }
}
